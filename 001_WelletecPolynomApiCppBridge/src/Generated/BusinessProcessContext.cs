/*
 * Declares an empty class with no members and no native entry points.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcessContext
{
}
