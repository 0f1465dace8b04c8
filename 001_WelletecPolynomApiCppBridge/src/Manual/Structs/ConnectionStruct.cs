/*
 * Connection description: id, names, address and port as pointers, and the connection timeout as
 * an int; Port is a pointer here, not a number.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ConnectionStruct
{
    public nint Id;
    public nint DisplayName;
    public nint Name;
    public nint Address;
    public nint Port;
    public int ConnectionTimeout;
}
