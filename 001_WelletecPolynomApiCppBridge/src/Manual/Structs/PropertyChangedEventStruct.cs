/*
 * Property-changed event record: the sender's handle and a pointer to the property name.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct PropertyChangedEventStruct
{
    public nint Sender;
    public nint PropertyName;
}
