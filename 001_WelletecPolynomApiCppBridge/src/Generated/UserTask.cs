/*
 * Declares an empty class; it exposes no native entry points.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class UserTask
    {
    }
}
