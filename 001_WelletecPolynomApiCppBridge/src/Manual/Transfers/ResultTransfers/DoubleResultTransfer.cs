/*
 * Turns a double or an exception into a DoubleResultStruct that lives in unmanaged memory, and
 * returns the pointer to it. Both wrap methods allocate a block sized to the struct and copy the
 * record into it. The two release methods are equivalent. Each reads the record back, frees the
 * block, and then gives the copy to ResultTransfer so the slots inside it are released.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public class DoubleResultTransfer
    {
        public static IntPtr WrapResultToDoubleResultStruct(double result)
        {
            var doubleResultStruct = DoubleResultStruct.Create(result);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(doubleResultStruct));
            // The block was just allocated and holds no earlier structure, so there are no old
            // contents to release before copying.
            MarshalWrapper.StructureToPtr(doubleResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        public static IntPtr GetPtrForDoubleResultBy(Exception exception)
        {
            // Result in this record is 0.0, so a reader must check the exception slot instead.
            var doubleResultStruct = DoubleResultStruct.Create(exception);
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(doubleResultStruct));
            MarshalWrapper.StructureToPtr(doubleResultStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        private static DoubleResultStruct GetDoubleResultStructBy(IntPtr ptr)
        {
            return MarshalWrapper.PtrToStructure<DoubleResultStruct>(ptr);
        }

        /// <summary>
        /// Kept as a separate entry point but identical to FreeDoubleResult, so a failure record
        /// and a value record are released the same way.
        /// </summary>
        public static void FreeDoubleResultStructForException(IntPtr ptr) => FreeDoubleResult(ptr);

        public static void FreeDoubleResult(IntPtr ptr)
        {
            // The copy must be read before FreeHGlobal, because reading the block after it has
            // been freed is invalid. The copy still holds the inner slot pointers after the block
            // is gone.
            var doubleResultStructReceived = GetDoubleResultStructBy(ptr);
            MarshalWrapper.FreeHGlobal(ptr);

            // Releases whatever the slots in the record point to. The outer block has already been
            // freed by this point.
            ResultTransfer.FreeResultStruct(doubleResultStructReceived);
        }
    }
}
