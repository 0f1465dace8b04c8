/*
 * Turns an int or an exception into an IntResultStruct in unmanaged memory and returns the pointer
 * to it. Both wrap methods are extensions, so 5.WrapResultToIntResultStruct() or
 * ex.GetPtrForIntResultBy() work. Release reads the record back, frees the block, and then passes
 * the copy to ResultTransfer so its inner slots are released.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class IntResultTransfer
    {
        public static IntPtr WrapResultToIntResultStruct(this int result)
        {
            var intResultStruct = IntResultStruct.Create(result);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(intResultStruct));
            // The fresh block has no prior contents, so nothing is released before the copy.
            MarshalWrapper.StructureToPtr(intResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForIntResultBy(this Exception exception)
        {
            var intResultStruct = IntResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(intResultStruct));
            MarshalWrapper.StructureToPtr(intResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static IntResultStruct GetIntResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<IntResultStruct>(ptr);
        }

        /// <summary>
        /// Has the same effect as FreeIntResultStruct, so a failure record uses the identical
        /// release sequence.
        /// </summary>
        public static void FreeIntResultStructForException(IntPtr ptr) => FreeIntResultStruct(ptr);

        public static void FreeIntResultStruct(IntPtr ptr)
        {
            // Read before freeing, because once the block is freed its contents can no longer be
            // read.
            var intResultStruct = GetIntResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);

            // Releases what the record's slots reference. The outer block is already freed at this
            // point.
            ResultTransfer.FreeResultStruct(intResultStruct);
        }
    }
}
