/*
 * Declares an empty GuidPropertyValue class with no native entry points.
 */
using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GuidPropertyValue
    {
    }
}
