using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Api.Classes;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

namespace Welletec.Polynom.Api.CppBridge.Manual;

/// <summary>
/// Exports the storage tool operations to unmanaged callers.
/// </summary>
public class StorageTool
{
    /// <summary>
    /// Resolves a native handle to the cached managed StorageTool. Every export in this class goes
    /// through here.
    /// </summary>
    private static Api.Classes.StorageTool GetStorageToolBy(IntPtr thisStorageToolPtr)
    {
        var id = IdentifierTransfer.GetIdentifierByIdentifierPtr(thisStorageToolPtr);
        // Callers use ?., so when this returns null the requested operation is skipped without any
        // result or error.
        return CachedObjectsTransfer.TryGetFromCache<Api.Classes.StorageTool>(id);
    }
    
    /// <summary>
    /// Release managed object from unmanaged memory.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_Dispose(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.Dispose();
    
    /// <summary>
    /// Clears the storage.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_ClearStorage(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.ClearStorage();
    
    /// <summary>
    /// Creates a storage.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_CreateStorage(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.CreateStorage();
    
    /// <summary>
    /// Deletes the storage.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_DeleteStorage(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.DeleteStorage();
    
    /// <summary>
    /// Deletes all user sessions.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_DeleteAllSessions(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.DeleteAllSessions();
    
    /// <summary>
    /// Clears the data of the storage.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_ClearData(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.ClearData();
    
    /// <summary>
    /// Drops the given schema.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_DropSchema(IntPtr thisStorageToolPtr, IntPtr schemaPtr)
    {
        var storageTool = GetStorageToolBy(thisStorageToolPtr);
        // The schema string is read before the null check on the tool, so schemaPtr is converted
        // even when no tool is found.
        var schema = StringTransfer.GetStringByPtr(schemaPtr);
        storageTool?.DropSchema(schema);
    }
    
    /// <summary>
    /// Creates a blank database.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void StorageTool_CreateBlankDatabase(IntPtr thisStorageToolPtr) => GetStorageToolBy(thisStorageToolPtr)?.CreateBlankDatabase();
}
