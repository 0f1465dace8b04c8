/*
 * Turns a 16-bit signed value or an exception into a ShortResultStruct in unmanaged memory and
 * returns the pointer to it. Both wrap methods allocate a block sized to the struct and copy the
 * record in. This file has a single release method, and it handles both kinds of record.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class ShortResultTransfer
    {
        public static IntPtr WrapResultToShortResultStruct(short result)
        {
            var shortResultStruct = ShortResultStruct.Create(result);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(shortResultStruct));
            // The block is newly allocated, so there are no old contents to release.
            MarshalWrapper.StructureToPtr(shortResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForShortResultBy(Exception exception)
        {
            var shortResultStruct = ShortResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(shortResultStruct));
            MarshalWrapper.StructureToPtr(shortResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static ShortResultStruct GetShortResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<ShortResultStruct>(ptr);
        }

        /// <summary>
        /// Releases a record from either wrap method. It reads the record, frees the block, and
        /// then hands the copy to ResultTransfer so the inner slots are released.
        /// </summary>
        public static void FreeShortResultStructForException(IntPtr ptr)
        {
            // This read must come before FreeHGlobal, because the block cannot be read once it has
            // been freed.
            var shortResultStruct = GetShortResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);

            ResultTransfer.FreeResultStruct(shortResultStruct);
        }
    }
}
