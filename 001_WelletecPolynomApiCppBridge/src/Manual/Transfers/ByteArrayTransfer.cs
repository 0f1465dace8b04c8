/*
 * Converts byte arrays between managed memory and a native ArrayStruct that holds a data pointer
 * and a length, and releases that native memory afterwards. GetPtrBy allocates two unmanaged
 * blocks: the raw bytes and a header that points to them. GetByteArrayByPtr copies the bytes back
 * out of such a header. The free methods release the data block before the header.
 * FreeByteArrayResult first unwraps an IntPtr result structure around the header.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс, предоставляющий функционал для преобразований, вызываемых из ll-методов для передачи данных между C# и C++, связанных с байтмассивами
/// </summary>
public static class ByteArrayTransfer
{
    #region GetBytesByBytesStruct

    public static byte[] GetByteArrayByPtr(IntPtr valuePtr)
    {
        try
        {
            // A zero pointer stands for a null array.
            if (valuePtr == IntPtr.Zero) return null;

            var byteArrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(valuePtr);

            var length = byteArrayStruct.Length;
            // A Length of 0 gives an empty array rather than null.
            var targetArray = new byte[length];
            MarshalWrapper.Copy(byteArrayStruct.ArrayPtr, targetArray, 0, length);

            return targetArray;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }
    #endregion

    #region GetPtrBy

    public static IntPtr GetPtrBy(byte[] value)
    {
        try
        {
            if (value == null) return IntPtr.Zero;

            var length = value.Length;

            //Выделение памяти с учетом размера данных, без учета размера указателей
            var byteArrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<byte>() * length);

            // Copies exactly Length bytes; for a 3-byte array, 3 bytes are allocated and copied
            // and the header records Length 3.
            MarshalWrapper.Copy(value, 0, byteArrayPtr, length);
            var byteArrayStruct = new ArrayStruct
            {
                ArrayPtr = byteArrayPtr,
                Length = length
            };
            var byteArrayStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(byteArrayStruct));
            MarshalWrapper.StructureToPtr(byteArrayStruct, byteArrayStructPtr, true);
            return byteArrayStructPtr;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }
    #endregion

    #region FreeMethods
    public static void FreeByteArrayStruct(IntPtr byteArrayPtr)
    {
        if (byteArrayPtr == IntPtr.Zero) return;

        // The header must be read before its block is freed, because it holds the data pointer.
        var byteArrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(byteArrayPtr);

        MarshalWrapper.FreeHGlobal(byteArrayStruct.ArrayPtr);

        MarshalWrapper.FreeHGlobal(byteArrayPtr);
    }

    public static void FreeByteArrayResult(IntPtr ptr)
    {
        // The result structure is read into a managed copy before its outer block is freed, so its
        // Result pointer is still available to release the byte array last.
        var intPtrResult = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);
        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
        FreeByteArrayStruct(intPtrResult.Result);
    }
    #endregion
}
