/*
 * Declares an empty class in the bridge namespace; it has no members, so it exports no entry
 * points.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using Welletec.Polynom.Api;
    using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    public class IntegerPropertyValue
    {
    }
}
