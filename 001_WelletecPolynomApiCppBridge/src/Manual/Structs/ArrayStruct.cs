/*
 * Describes a native array as a buffer pointer plus a Length, in sequential layout.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ArrayStruct
{
    public nint ArrayPtr;
    public int Length;
}
