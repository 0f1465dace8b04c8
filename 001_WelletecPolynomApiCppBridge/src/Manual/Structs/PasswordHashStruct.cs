/*
 * Password hash record: salt and hash as pointers, with the algorithm code and iteration count as
 * ints.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct PasswordHashStruct
{
    public nint Salt;
    public int HashAlgorithmTypeCode;
    public nint Hash;
    public int IterationsCount;
}
