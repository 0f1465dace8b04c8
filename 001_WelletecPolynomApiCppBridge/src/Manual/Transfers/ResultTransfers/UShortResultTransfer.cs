/*
 * Turns a 16-bit unsigned value or an exception into a UShortResultStruct in unmanaged memory and
 * returns the pointer to it. Both wrap methods allocate a block sized to the struct and copy the
 * record in. Both release methods read the record back, free the block, and pass the copy to
 * ResultTransfer so its inner slots are released.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class UShortResultTransfer
    {
        public static IntPtr WrapResultToUShortResultStruct(ushort result)
        {
            var uShortResultStruct = UShortResultStruct.Create(result);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(uShortResultStruct));
            // The block was just allocated, so there are no old contents to release.
            MarshalWrapper.StructureToPtr(uShortResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForUShortResultBy(Exception exception)
        {
            var uShortResultStruct = UShortResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(uShortResultStruct));
            MarshalWrapper.StructureToPtr(uShortResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static UShortResultStruct GetUShortResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<UShortResultStruct>(ptr);
        }

        /// <summary>
        /// Identical to FreeUShortResultStruct, so records from either wrap method go through one
        /// release sequence.
        /// </summary>
        public static void FreeUShortResultStructForException(IntPtr ptr) => FreeUShortResultStruct(ptr);

        public static void FreeUShortResultStruct(IntPtr ptr)
        {
            // Read before freeing, because the block's contents cannot be read once it has been
            // freed.
            var uShortResultStruct = GetUShortResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);
            // Releases what the record's slots point to. The outer block has already been freed.
            ResultTransfer.FreeResultStruct(uShortResultStruct);
        }
    }
}
