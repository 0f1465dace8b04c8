/*
 * Places a VoidResultStruct in unmanaged memory for calls that return nothing, on both the success
 * and failure paths, and returns the pointer to it. GetVoidResult and the Exception extension
 * method each allocate a block sized to the struct and copy the record in. Both release methods
 * run the same sequence: read the record, free the block, then release the inner slots through
 * ResultTransfer.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class VoidResultTransfer
    {
        /// <summary>
        /// There is no payload, so on the success path the record carries only what FillResult
        /// placed in its slots.
        /// </summary>
        public static IntPtr GetVoidResult()
        {
            var voidResultStruct = VoidResultStruct.Create();
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(voidResultStruct));
            MarshalWrapper.StructureToPtr(voidResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForVoidResultBy(this Exception exception)
        {
            var voidResultStruct = VoidResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(voidResultStruct));
            MarshalWrapper.StructureToPtr(voidResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static VoidResultStruct GetVoidResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<VoidResultStruct>(ptr);
        }

        public static void FreeVoidResultStructForException(IntPtr ptr)
        {
            // The record is copied out first, because the block must not be read after
            // FreeHGlobal.
            var voidResultStruct = GetVoidResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);
            ResultTransfer.FreeResultStruct(voidResultStruct);
        }

        /// <summary>
        /// Forwards to the exception-named method, which here does the actual work. Success and
        /// failure records are released identically.
        /// </summary>
        public static void FreeVoidResultStruct(IntPtr ptr) => FreeVoidResultStructForException(ptr);
    }
}
