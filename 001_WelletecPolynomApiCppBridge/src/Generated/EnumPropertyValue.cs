/*
 * Declares an empty marker class with no exports or members.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class EnumPropertyValue;
