/*
 * Hands a storage tool to native code as a cached-object handle, and frees such a handle when it
 * comes back inside a result wrapper.
 */
using Welletec.Polynom.Api.Api.Classes;
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class StorageToolTransfer
{
    public static IntPtr GetPtrBy(Api.Classes.StorageTool storageTool)
    {
        // A null tool gives a zero handle and no cache entry.
        if (storageTool is null)
        {
            return IntPtr.Zero;
        }
        
        return CachedObjectsTransfer.TryAddToCache(storageTool, null);
    }

    public static void FreeStorageToolResult(IntPtr ptr)
    {
        var intPtrResult = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);

        IdentifierTransfer.FreeApiObjectIdentifier( intPtrResult.Result);
    }
}
