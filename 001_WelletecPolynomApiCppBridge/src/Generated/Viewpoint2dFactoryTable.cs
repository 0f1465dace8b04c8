using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class Viewpoint2dFactoryTable
    {
    }
}
