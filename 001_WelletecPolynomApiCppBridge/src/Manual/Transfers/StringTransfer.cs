/*
 * Marshals strings and string collections between managed code and native memory. On Windows a
 * string is a zero-terminated UTF-16 block, and elsewhere it is UTF-32 followed by a 4-byte zero.
 * Collections are pointer arrays built by IntPtrArrayTransfer with one string block per entry. The
 * free methods undo these layouts, some of them unwrapping a result struct first.
 */
using static System.Runtime.InteropServices.RuntimeInformation;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class StringTransfer
{
    public static IntPtr GetPtrBy(this string? value)
    {
        if (value == null)
        {
            return IntPtr.Zero;
        }

        if (IsOSPlatform(OSPlatform.Windows))
        {
            return MarshalWrapper.StringToHGlobalUni(value);
        }

        var bytes = System.Text.Encoding.UTF32.GetBytes(value);

        // The extra int is the terminator, so for "ab" the block holds 8 bytes of UTF-32 plus 4
        // zero bytes, 12 bytes in all.
        var result = MarshalWrapper.AllocHGlobal(bytes.Length + sizeof(int));
        MarshalWrapper.Copy(bytes, 0, result, bytes.Length);
        MarshalWrapper.WriteInt32(result, bytes.Length, 0);

        return result;
    }

    public static string? GetStringByPtr(this IntPtr value)
    {
        if (value == IntPtr.Zero)
        {
            return null;
        }

        if (IsOSPlatform(OSPlatform.Windows))
        {
            return MarshalWrapper.PtrToStringUni(value);
        }

        var size = 0;
        // Counts 4-byte units until the zero terminator, so for the "ab" block above size ends at
        // 2 and 8 bytes are decoded; a NUL character inside the text ends the string early.
        while (MarshalWrapper.ReadInt32(value, size*4) is not 0)
        {
            size++;
        }
            
        var byteArray = new byte[size*4];
        MarshalWrapper.Copy(value, byteArray, 0, byteArray.Length);

        return System.Text.Encoding.UTF32.GetString(byteArray);
    }

    public static void FreeString(IntPtr value)
    {
        MarshalWrapper.FreeHGlobal(value);
    }

    public static void FreeStringResult(IntPtr value)
    {
        // The result struct is read first, then its string is freed, then the result struct's
        // parts, and finally the outer block.
        var result = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(value);

        FreeString(result.Result);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(result);
        MarshalWrapper.FreeHGlobal(value);
    }

    public static ISet<string> GetSetOfStringsBy(IntPtr intPtr)
    {
        try
        {
            return GetEnumerableOfStringsBy(intPtr).ToHashSet();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static IEnumerable<string?> GetEnumerableOfStringsBy(IntPtr intPtr)
    {
        try
        {
            var valueArrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(intPtr);
            var length = valueArrayStruct.Length;
            var values = new IntPtr[length];
            MarshalWrapper.Copy(valueArrayStruct.ArrayPtr, values, 0, length);
            var result = new List<string?>();
        
            foreach (var value in values)
            {
                var s = GetStringByPtr(value);

                // Zero entries are dropped, so the list can hold fewer strings than the array's
                // Length, and nothing here frees the native blocks.
                if (s is not null)
                {
                    result.Add(s);
                }
            }

            return result;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static IntPtr GetPtrBy(IEnumerable<string?>? value)
    {
        if (value == null)
        {
            return IntPtr.Zero;
        }

        var intPtrs = new List<IntPtr>();
        foreach (var v in value)
        {
            // A null element becomes a zero entry in the pointer array.
            intPtrs.Add(GetPtrBy(v));
        }

        return IntPtrArrayTransfer.GetPtrBy(intPtrs);
    }

    /// <summary>
    /// Frees every string and the pointer array's element storage, but not the ArrayStruct block at
    /// value itself; FreeStringEnumerableResult frees that block right after calling this.
    /// </summary>
    public static void FreeStringEnumerable(IntPtr value)
    {
        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(value);
        
        var intPtrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
        for (var i = 0; i < intPtrs.Length; i++)
        {
            FreeString(intPtrs[i]);
        }

        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
    }

    public static void FreeStringEnumerableResult(IntPtr value)
    {
        var result = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(value);

        FreeStringEnumerable(result.Result);
        MarshalWrapper.FreeHGlobal(result.Result);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(result);
        MarshalWrapper.FreeHGlobal(value);
    }
}
