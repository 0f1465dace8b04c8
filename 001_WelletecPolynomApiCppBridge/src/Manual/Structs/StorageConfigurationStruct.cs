/*
 * Storage configuration: id, names, provider, data source, catalog and schema as pointers; Port is
 * an int here, and authorization info is referenced by pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct StorageConfigurationStruct
{
    public nint Id;
    public nint Name;
    public nint ProviderType;
    public nint DataSource;
    public int Port;
    public nint InitialCatalog;
    public nint SchemaName;
    public nint AuthorizationInfo;
}
