/*
 * Finished-operation event: a sender handle, a one-byte operation state and a percent value, in
 * sequential layout.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct AsyncOperationFinishEventStruct
{
    public nint Sender;
    public byte OperationState;
    public int Percent;
}
