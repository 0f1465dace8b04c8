/*
 * Marshals an array of session definitions as a native pointer array, where each entry points to a
 * struct built by SessionDefinitionTransfer, and frees such an array when it arrives wrapped in a
 * result. Freeing runs from the top down: the result block, then the array struct, then each
 * entry.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class SessionDefinitionArrayTransfer
{
    public static IntPtr GetPtrBy(ISessionDefinition[] sessionDefinitions)
    {
        try
        {
            var sessionDefinitionPtrs = new List<IntPtr>();
            
            foreach (var sessionDefinition in sessionDefinitions)
            {
                var ptr = SessionDefinitionTransfer.GetPtrBy(sessionDefinition);
                sessionDefinitionPtrs.Add(ptr);
            }
            
            return IntPtrArrayTransfer.GetPtrBy(sessionDefinitionPtrs);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static void FreeSessionDefinitionsArrayStruct(IntPtr ptr)
    {
        // A zero result pointer frees nothing, and once past this check the array pointer inside
        // the result is read without a further check.
        if (ptr == IntPtr.Zero)
        {
            return;
        }

        var result = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(result);

        var arrayPtr = result.Result;

        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(arrayPtr);
        MarshalWrapper.FreeHGlobal(arrayPtr);
        
        var arrayPtrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);

        foreach (var structPtr in arrayPtrs)
        {
            // FreeSessionDefinitionStruct ignores zero entries.
            SessionDefinitionTransfer.FreeSessionDefinitionStruct(structPtr);
        }
    }
}
