/*
 * Turns a native pointer-sized value, an int, or an exception into an IntPtrResultStruct in
 * unmanaged memory and returns the pointer to it. The wrap methods are extension methods on
 * IntPtr, int and Exception. Unlike the other transfers, reading the struct back is public, and
 * releasing the inner slots is a separate public step. FreeIntPtrResult does the full sequence:
 * read, free the block, then release the slots.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class IntPtrResultTransfer
    {
        public static IntPtr WrapResultToIntPtrResultStruct(this IntPtr resultPtr)
        {
            var intPtrResultStruct = IntPtrResultStruct.Create(resultPtr);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(intPtrResultStruct));
            // The target block is freshly allocated, so there are no earlier contents to release.
            MarshalWrapper.StructureToPtr(intPtrResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        /// <summary>
        /// The cast sign-extends in a 64-bit process, so 42 becomes pointer value 42 and -1 becomes
        /// a pointer with all bits set. The call then resolves to the IntPtr overload above.
        /// </summary>
        public static IntPtr WrapResultToIntPtrResultStruct(this int resultPtr) => WrapResultToIntPtrResultStruct((IntPtr)resultPtr);

        public static IntPtr GetPtrForIntPtrResultBy(this Exception exception)
        {
            var intPtrResultStruct = IntPtrResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(intPtrResultStruct));
            MarshalWrapper.StructureToPtr(intPtrResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        /// <summary>
        /// Returns a copy of the record and frees nothing. The caller still owns the block and the
        /// slots it points to.
        /// </summary>
        public static IntPtrResultStruct GetIntPtrResultBy(IntPtr resultPtr)
        {
            return MarshalWrapper.PtrToStructure<IntPtrResultStruct>(resultPtr);
        }

        /// <summary>
        /// Identical to FreeIntPtrResult, so value and failure records are released in the same
        /// way.
        /// </summary>
        public static void FreeIntPtrResultStructForException(IntPtr ptr) => FreeIntPtrResult(ptr);

        public static void FreeIntPtrResult(IntPtr ptr)
        {
            // The copy is taken before the block is freed, because the block must not be read
            // afterwards.
            var intPtrResultStructStruct = GetIntPtrResultBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);

            FreeIntPtrResultStruct(intPtrResultStructStruct);
        }

        /// <summary>
        /// Frees only what the record's slots point to, not the block the record was read from. A
        /// caller that used GetIntPtrResultBy must still free that block.
        /// </summary>
        public static void FreeIntPtrResultStruct(IntPtrResultStruct resultStruct) => ResultTransfer.FreeResultStruct(resultStruct);
    }
}
