/*
 * Exception data for native callers: pointers to the managed type name, message and stack trace.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ExceptionStruct
{
    public nint CSharpExceptionTypeName;
    public nint Message;
    public nint StackTrace;
}
