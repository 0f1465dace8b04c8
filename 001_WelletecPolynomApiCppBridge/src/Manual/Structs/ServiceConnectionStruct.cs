/*
 * Service connection record: id and version pointers, two flags, then the same connection fields
 * as ConnectionStruct.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ServiceConnectionStruct
{
    public nint Id;
    public nint Version;

    /// <summary>
    /// Each flag is marshaled as one byte via I1.
    /// </summary>
    [MarshalAs(UnmanagedType.I1, SizeConst = 1)]
    public bool IsDefault;

    [MarshalAs(UnmanagedType.I1, SizeConst = 1)]
    public bool IsValid;

    public nint DisplayName;
    public nint Name;
    public nint Address;
    public nint Port;
    public int ConnectionTimeout;
}
