/*
 * Wraps a byte value or an exception in a ByteResultStruct placed in a newly allocated global
 * block, and frees such a block later. The receiver owns the returned pointer until it is passed
 * back to FreeByteResultStruct. That method copies the struct out, frees the block, and then lets
 * ResultTransfer release whatever the struct refers to.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

public static class ByteResultTransfer
{
    public static IntPtr WrapResultToByteResultStruct(this byte result)
    {
        var resultStruct = ByteResultStruct.Create(result);
        
        var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(resultStruct));
        MarshalWrapper.StructureToPtr(resultStruct, ptr, false);

        return ptr;
    }
    
    public static IntPtr GetPtrForByteResultBy(this Exception exception)
    {
        var resultStruct = ByteResultStruct.Create(exception);
        
        var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(resultStruct));
        MarshalWrapper.StructureToPtr(resultStruct, ptr, false);

        return ptr;
    }

    private static ByteResultStruct GetByteResultStructBy(IntPtr ptr)
    {
        return MarshalWrapper.PtrToStructure<ByteResultStruct>(ptr);
    }

    /// <summary>
    /// Exception results take the same free path as value results.
    /// </summary>
    public static void FreeByteResultStructForException(IntPtr ptr)
    {
        FreeByteResultStruct(ptr);
    }

    public static void FreeByteResultStruct(IntPtr ptr)
    {
        var byteResultStruct = GetByteResultStructBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);
        
        ResultTransfer.FreeResultStruct(byteResultStruct);
    }
}
