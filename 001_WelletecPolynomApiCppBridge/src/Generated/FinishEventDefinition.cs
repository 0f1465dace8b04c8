/*
 * Declares an empty FinishEventDefinition class, which exports no entry points to native callers
 * and holds no state.
 */
#pragma warning disable
using System.Collections.Concurrent;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.MarshalUtilities;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class FinishEventDefinition
    {
    }
}
