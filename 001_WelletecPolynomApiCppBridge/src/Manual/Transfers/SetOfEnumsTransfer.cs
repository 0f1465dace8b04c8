/*
 * Converts sets of enum values to and from a native ArrayStruct of raw numbers, for enums based on
 * int or ushort. Writing maps each set member to its numeric value through a name lookup, copies
 * the numbers into one buffer, and wraps buffer and count in an ArrayStruct block. Reading copies
 * the numbers back and turns them into enum members. Freeing a returned result releases the result
 * wrapper, then the ArrayStruct block, then the number buffer.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class SetOfEnumsTransfer
{
    public static IntPtr GetPtrBy<T>(this ISet<T> value) where T : struct, Enum
    {
        try
        {
            var underlyingEnumType = Enum.GetUnderlyingType(typeof(T));

            // The branch is picked by the underlying type's name: Int32 and UInt16 are handled,
            // and any other base type, such as byte or long, throws ArgumentOutOfRangeException.
            return underlyingEnumType.Name switch
            {
                nameof(Int32) => GetPtrBySetOfEnumsOfInt(value),
                nameof(UInt16) => GetPtrBySetOfEnumsOfUShort(value),
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    private static IntPtr GetPtrBySetOfEnumsOfInt<T>(ISet<T> value) where T : struct, Enum
    {
        try
        {
            // Maps each declared name to its value, so each member is looked up by its ToString
            // text; for an enum with A = 1 and B = 5, the set {B} becomes the single int 5.
            var enumsDictionary = new Dictionary<string, int>();
            var enumValues = Enum.GetValues(typeof(T));

            foreach (int enumValue in enumValues)
            {
                enumsDictionary.Add(Enum.GetName(typeof(T), enumValue), enumValue);
            }

            var size = value.Count;
            // The buffer holds exactly Count ints, and an empty set still gets an ArrayStruct with
            // Length 0.
            var arrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<int>() * size);
            MarshalWrapper.Copy(value.Select(member => enumsDictionary[member.ToString()]).ToArray(), 0, arrayPtr, size);
            
            var nativeArrayStruct = new ArrayStruct { ArrayPtr = arrayPtr, Length = size };

            var nativeArrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(nativeArrayStruct));
            MarshalWrapper.StructureToPtr(nativeArrayStruct, nativeArrayPtr, false);

            return nativeArrayPtr;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    private static IntPtr GetPtrBySetOfEnumsOfUShort<T>(ISet<T> value) where T : struct, Enum
    {
        try
        {
            var enumsDictionary = new Dictionary<string, short>();
            var enumValues = Enum.GetValues(typeof(T));

            foreach (ushort enumValue in enumValues)
            {
                // Values are stored as short with the same 16 bits, so 65535 is kept as -1 and
                // written to native memory as the same two bytes.
                enumsDictionary.Add(Enum.GetName(typeof(T), enumValue), (short)enumValue);
            }

            var size = value.Count;
            // Each member takes two bytes, so a set of 3 members gets a 6-byte buffer.
            var arrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<ushort>() * size);
            MarshalWrapper.Copy(value.Select(member => enumsDictionary[member.ToString()]).ToArray(), 0, arrayPtr, size);
            
            var nativeArrayStruct = new ArrayStruct { ArrayPtr = arrayPtr, Length = size };

            var nativeArrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(nativeArrayStruct));
            MarshalWrapper.StructureToPtr(nativeArrayStruct, nativeArrayPtr, false);

            return nativeArrayPtr;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    /// <summary>
    /// Reads every element as a 4-byte int, or as a 2-byte value for an enum based on ushort. The
    /// native blocks are only read, never freed here.
    /// </summary>
    public static ISet<T> GetSetOfEnumsBy<T>(IntPtr valuePtr) where T : struct, Enum
    {
        try
        {
            var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(valuePtr);
            var length = arrayStruct.Length;
            var values = new int[length];
            if (Enum.GetUnderlyingType(typeof(T)) == typeof(ushort))
            {
                var shortValues = new short[length];
                System.Runtime.InteropServices.Marshal.Copy(arrayStruct.ArrayPtr, shortValues, 0, length);
                // Casting through ushort removes the sign of the stored short, so a raw -1 becomes
                // 65535 before the enum lookup.
                values = shortValues.Select(v => (int)(ushort)v).ToArray();
            }
            else
            {
                MarshalWrapper.Copy(arrayStruct.ArrayPtr, values, 0, length);
            }
            
            // Equal raw values collapse into one member, so the set can be smaller than Length.
            return values.Select(EnumTransfer.GetEnumBy<T>).ToHashSet();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static void FreeSetOfEnumsOfUShortResult(IntPtr ptr)
    {
        FreeSetOfEnumsResult(ptr);
    }
    
    public static void FreeSetOfEnumsOfInt(IntPtr ptr)
    {
        FreeSetOfEnumsResult(ptr);
    }

    /// <summary>
    /// The elements are plain numbers, so after the wrapper and ArrayStruct blocks only the single
    /// number buffer needs freeing.
    /// </summary>
    private static void FreeSetOfEnumsResult(IntPtr ptr)
    {
        var result = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(result);

        var intPtr = result.Result;
        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(intPtr);
        MarshalWrapper.FreeHGlobal(intPtr);

        var arrayPtr = arrayStruct.ArrayPtr;
        MarshalWrapper.FreeHGlobal(arrayPtr);
    }
}
