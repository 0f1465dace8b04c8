/*
 * Two pointers kept in fixed order, First then Second.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct IntPtrPairStruct
{
    public nint First;
    public nint Second;
}
