/*
 * Color as four bytes in the order alpha, red, green, blue.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ColorStruct
{
    public byte A;
    public byte R;
    public byte G;
    public byte B;
}
