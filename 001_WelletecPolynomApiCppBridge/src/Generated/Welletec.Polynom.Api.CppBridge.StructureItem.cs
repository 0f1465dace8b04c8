using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Declares no exports, so native code cannot call anything through this class.
    /// </summary>
    public class StructureItem
    {
    }
}
