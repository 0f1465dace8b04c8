/*
 * Session definition: pointers to the storage id, the display and service names, the connection
 * and a custom configuration.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct SessionDefinitionStruct
{
    public nint StorageId;
    public nint DisplayName;
    public nint ServiceName;
    public nint Connection;
    public nint CustomConfiguration;
}
