/*
 * Client connection details: user, process and machine names as pointers, and the process id as an
 * int.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ClientConnectionInfoStruct
{
    public nint UserName;
    public nint ProcessName;
    public int ProcessId;
    public nint MachineName;
}
