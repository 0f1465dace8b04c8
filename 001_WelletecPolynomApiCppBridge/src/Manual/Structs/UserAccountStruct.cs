using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct UserAccountStruct
{
    /// <summary>
    /// There is no MarshalAs here, so marshaling uses the default four-byte bool.
    /// </summary>
    public bool IntegratedSecurity;
    public nint UserName;
    public nint RoleId;
    public nint RoleName;
    public nint Password;
    public nint PasswordHash;
}
