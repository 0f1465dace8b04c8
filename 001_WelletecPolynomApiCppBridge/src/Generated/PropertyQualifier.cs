/*
 * Declares an empty PropertyQualifier class, so this type offers no exports.
 */
using System.Runtime.CompilerServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Generated;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class PropertyQualifier
{
}
}
