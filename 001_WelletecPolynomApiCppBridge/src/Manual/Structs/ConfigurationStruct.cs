/*
 * Configuration record holding a single pointer to its storages.
 */
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct ConfigurationStruct
{
    public nint Storages;
}
