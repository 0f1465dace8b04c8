/*
 * Turns a 64-bit unsigned value or an exception into a ULongResultStruct in unmanaged memory and
 * returns the pointer to it. Both wrap methods size a block to the struct and copy the record into
 * it. Both release methods read the record back, free the block, and pass the copy to
 * ResultTransfer for the inner slots.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class ULongResultTransfer
    {
        public static IntPtr WrapResultToULongResultStruct(ulong result)
        {
            var uLongResultStruct = ULongResultStruct.Create(result);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(uLongResultStruct));
            // The target block is fresh, so there are no earlier contents to release before
            // copying.
            MarshalWrapper.StructureToPtr(uLongResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForULongResultBy(Exception exception)
        {
            var uLongResultStruct = ULongResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(uLongResultStruct));
            MarshalWrapper.StructureToPtr(uLongResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static ULongResultStruct GetULongResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<ULongResultStruct>(ptr);
        }

        /// <summary>
        /// Has the same effect as FreeULongResultStruct, so value and failure records are released
        /// identically.
        /// </summary>
        public static void FreeULongResultStructForException(IntPtr ptr) => FreeULongResultStruct(ptr);

        public static void FreeULongResultStruct(IntPtr ptr)
        {
            // The copy is taken first, because reading the block after it has been freed is
            // invalid.
            var uLongResultStruct = GetULongResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);
            // Cleans up the slot contents carried in the copy, after the outer block is already
            // gone.
            ResultTransfer.FreeResultStruct(uLongResultStruct);
        }
    }
}
