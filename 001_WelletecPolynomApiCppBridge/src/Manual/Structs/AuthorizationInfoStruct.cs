/*
 * Credentials record: user name and password as string pointers, plus an integrated-security flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Authentication.ExtendedProtection;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
public struct AuthorizationInfoStruct
{
    public nint UserName;
    public nint Password;

    /// <summary>
    /// I1 makes the bool a single byte instead of the default four-byte marshaling.
    /// </summary>
    [MarshalAs(UnmanagedType.I1, SizeConst = 1)]
    public bool IntegratedSecurity;
}
