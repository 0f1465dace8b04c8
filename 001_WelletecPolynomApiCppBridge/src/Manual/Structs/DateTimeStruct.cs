/*
 * DateTime split into its tick count and its kind as an int, so both cross the boundary.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct DateTimeStruct
{
    public long Ticks;
    public int Kind;
}
