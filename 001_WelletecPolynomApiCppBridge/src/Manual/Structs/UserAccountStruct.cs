/*
 * User account record: a one-byte integrated-security flag followed by pointers for the user name,
 * role id, role name, password and password hash.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct UserAccountStruct
{
    [MarshalAs(UnmanagedType.I1, SizeConst = 1)]
    public bool IntegratedSecurity;
    public nint UserName;
    public nint RoleId;
    public nint RoleName;
    public nint Password;
    public nint PasswordHash;
}
