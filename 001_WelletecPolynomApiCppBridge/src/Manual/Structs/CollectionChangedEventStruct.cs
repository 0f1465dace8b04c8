/*
 * Collection-changed event record; it carries only the sender's handle.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct CollectionChangedEventStruct
{
    public nint Sender;
}
