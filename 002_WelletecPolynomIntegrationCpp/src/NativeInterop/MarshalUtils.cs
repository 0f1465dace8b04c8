using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Welletec.Polynom.IntegrationCpp.NativeInterop;

/// <summary>
/// Перечисление маршалеров.
/// </summary>
internal static partial class MarshalUtils
{
	#region встроенные типы

	/// <summary>
	/// Преобразовать байт в логическое значение.
	/// </summary>
	/// <param name="value">Байт.</param>
	/// <returns>Логическое значение.</returns>
	internal static bool ByteToBool(this byte value)
	{
		// Any non-zero byte reads as true, so native values other than 1 are accepted.
		return value != 0;
	}

	/// <summary>
	/// Преобразовать логическое значение в байт.
	/// </summary>
	/// <param name="value">Логическое значение.</param>
	/// <returns>Байт.</returns>
	internal static byte BoolToByte(this bool value)
	{
		// Writes only 1 or 0, so the native side always sees a strict one-byte flag.
		return (byte)(value ? 1 : 0);
	}

	#endregion встроенные типы

	#region структуры

	/// <summary>
	/// Преобразовать указатель в уникальный глобальный идентификатор.
	/// </summary>
	/// <param name="ptr">Указатель.</param>
	/// <returns>Уникальный глобальный идентификатор.</returns>
	internal static Guid PtrToGuid(this IntPtr ptr)
	{
		// A zero pointer maps to Guid.Empty instead of reading memory.
		if (ptr == IntPtr.Zero)
		{
			return Guid.Empty;
		}

		// Exactly 16 bytes are read. The Guid byte constructor treats the first three fields as
		// little-endian.
		byte[] bytes = new byte[16];
		Marshal.Copy(ptr, bytes, 0, bytes.Length);
		return new Guid(bytes);
	}

	#endregion структуры

	#region строки

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'Marshal.StringToHGlobalUni(string?)' is unsupported on: 'ios', 'android', 'tvos'

	/// <summary>
	/// Преобразовать строку в указатель.
	/// </summary>
	/// <param name="value">Строка.</param>
	/// <returns>Указатель.</returns>
	internal static IntPtr StringToPtr(this string? value)
	{
		// Null maps to a zero pointer, which FreeString skips, so null passes through the pair
		// unchanged.
		if (value == null)
		{
			return IntPtr.Zero;
		}

		if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			// Windows stores UTF-16 with a two-byte terminator, released later with FreeHGlobal.
			return Marshal.StringToHGlobalUni(value);
		}

		if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
		{
			// Linux stores UTF-32 followed by a four-byte zero terminator. For "ab": 8 bytes of
			// text plus 4 gives 12 bytes allocated, with the terminator written at offset 8.
			byte[] array = Encoding.UTF32.GetBytes(value);
			IntPtr ptr = Marshal.AllocHGlobal(array.Length + 4);
			Marshal.Copy(array, 0, ptr, array.Length);
			Marshal.WriteInt32(ptr, array.Length, 0);
			return ptr;
		}

		// On any other platform nothing is allocated and a zero pointer is returned.
		return IntPtr.Zero;
	}

	/// <summary>
	/// Преобразовать указатель в строку.
	/// </summary>
	/// <param name="ptr">Указатель.</param>
	/// <returns>Строка.</returns>
	internal static string? PtrToString(this IntPtr ptr)
	{
		if (ptr == IntPtr.Zero)
		{
			return null;
		}

		if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
		{
			// Reads UTF-16 up to the terminator.
			return Marshal.PtrToStringUni(ptr) ?? string.Empty;
		}

		if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
		{
			// Counts four-byte units up to the first zero unit, and the text is count * 4 bytes
			// long. For three characters, units sit at offsets 0, 4 and 8 with a zero at 12,
			// giving count 3 and 12 bytes decoded.
			int count = 0;
			while (Marshal.ReadInt32(ptr, count * 4) != 0)
			{
				count += 1;
			}

			byte[] bytes = new byte[count * 4];
			Marshal.Copy(ptr, bytes, 0, bytes.Length);
			return Encoding.UTF32.GetString(bytes);
		}

		// Other platforms yield null, the same as a zero pointer.
		return default;
	}

#pragma warning restore CA1416 // This call site is reachable on all platforms. 'Marshal.StringToHGlobalUni(string?)' is unsupported on: 'ios', 'android', 'tvos'

	#endregion строки

	#region структуры

	/// <summary>
	/// Преобразовать структуру в указатель.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="structure">Структура.</param>
	/// <returns>Указатель на структуру.</returns>
	internal static IntPtr StructureToPtr<T>(this T structure)
		where T : struct
	{
		// The caller owns the returned block and must release it with FreeHGlobal. fDeleteOld is
		// false because a freshly allocated block holds no earlier structure to clean up.
		nint result = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
		Marshal.StructureToPtr(structure, result, false);
		return result;
	}

	/// <summary>
	/// Преобразовать указатель в структуру.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="ptr">Указатель на структуру.</param>
	/// <returns>Структура.</returns>
	internal static T? PtrToStructure<T>(this IntPtr ptr)
		where T : struct
	{
		return Marshal.PtrToStructure<T>(ptr);
	}

	/// <summary>
	/// Преобразовать одномерный массив указателей в указатель.
	/// </summary>
	/// <param name="array">Одномерный массив указателей.</param>
	/// <returns>Указатель.</returns>
	private static IntPtr IntPtrArrayToPtr(this IntPtr[] array)
	{
		int length = array.Length;
		// Makes two allocations: a block of pointer-sized slots, and an ArrayOfIntPtrsStruct
		// header holding its length and address. The header pointer is what is returned. For
		// example, three elements on a 64-bit process take a 24-byte block.
		IntPtr arrayPtr = Marshal.AllocHGlobal(Marshal.SizeOf<nint>() * length);
		Marshal.Copy(array, 0, arrayPtr, length);
		return new ArrayOfIntPtrsStruct { ArrayPtr = arrayPtr, Length = length }.StructureToPtr();
	}

	/// <summary>
	/// Преобразовать указатель в одномерный массив указателей.
	/// </summary>
	/// <param name="ptr">Указатель.</param>
	/// <returns>Одномерный массив указателей.</returns>
	private static IntPtr[] PtrToIntPtrArray(this IntPtr ptr)
	{
		var structure = ptr.PtrToStructure<ArrayOfIntPtrsStruct>();
		if (structure is { } value)
		{
			int length = value.Length;
			IntPtr[] array = new IntPtr[length];
			for (int i = 0; i < length; i++)
			{
				// Element i is read at offset i times the pointer size, matching the layout
				// written by IntPtrArrayToPtr.
				array[i] = Marshal.ReadIntPtr(value.ArrayPtr, i * Marshal.SizeOf<nint>());
			}

			return array;
		}

		return [];
	}

	#endregion структуры

	#region массивы

	/// <summary>
	/// Преобразовать одномерный массив строк в указатель.
	/// </summary>
	/// <param name="array">Одномерный массив строк.</param>
	/// <returns>Указатель.</returns>
	internal static IntPtr ArrayOfStringsToPtr(this string[] array)
	{
		// Each string is allocated separately, and null strings become zero slots.
		return array.Select(StringToPtr).ToArray().IntPtrArrayToPtr();
	}

	/// <summary>
	/// Преобразовать указатель в одномерный массив строк.
	/// </summary>
	/// <param name="ptr">Указатель.</param>
	/// <returns>Одномерный массив строк.</returns>
	internal static string[] PtrToArrayOfStrings(this IntPtr ptr)
	{
		var array = ptr.PtrToIntPtrArray();
		// Zero slots decode to null and are dropped, so the result can be shorter than the stored
		// length.
		return array.Select(PtrToString).OfType<string>().ToArray();
	}

	/// <summary>
	/// Преобразовать одномерный массив структур в указатель.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="array">Одномерный массив структур.</param>
	/// <returns>Указатель.</returns>
	internal static nint ArrayOfStructuresToPtr<T>(this T[] array)
		where T : struct, INativeData<T>
	{
		// Each element is allocated on its own, so the native side receives an array of pointers
		// to structures, not structures laid out inline.
		return array.Select(StructureToPtr<T>).ToArray().IntPtrArrayToPtr();
	}

	/// <summary>
	/// Преобразовать указатель в одномерный массив структур.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="ptr">Указатель.</param>
	/// <returns>Одномерный массив структур.</returns>
	internal static T[] PtrToArrayOfStructures<T>(this IntPtr ptr)
		where T : struct, INativeData<T>
	{
		var array = ptr.PtrToIntPtrArray();
		return array.Select(PtrToStructure<T>).OfType<T>().ToArray();
	}

	/// <summary>
	/// Преобразовать одномерный массив байт в указатель.
	/// </summary>
	/// <param name="array">Одномерный массив байт.</param>
	/// <returns>Указатель.</returns>
	internal static IntPtr ArrayOfBytesToPtr(this byte[] array)
	{
		// No length is stored with the bytes, so the receiver must get it separately. The block is
		// released with FreeArrayOfBytes.
		int length = array.Length;
		IntPtr arrayPtr = Marshal.AllocHGlobal(length);
		Marshal.Copy(array, 0, arrayPtr, length);
		return arrayPtr;
	}

	#endregion массивы

	#region освобождение памяти

	/// <summary>
	/// Освобождает память строки.
	/// </summary>
	/// <param name="ptr">Указатель на строку, который требуется освободить.</param>
	internal static void FreeString(this IntPtr ptr)
	{
		// A zero pointer, as produced for a null string, is skipped.
		if (ptr == IntPtr.Zero)
		{
			return;
		}

		Marshal.FreeHGlobal(ptr);
	}

	/// <summary>
	/// Освобождает память структуры, расположенной в одномерном массиве.
	/// </summary>
	/// <typeparam name="T">Тип структуры.</typeparam>
	/// <param name="arrayPtr">Указатель на структуру, которую требуется освободить.</param>
	internal static void FreeArrayOf<T>(this IntPtr arrayPtr)
		where T : struct, INativeData<T>
	{
		if (arrayPtr == IntPtr.Zero)
		{
			return;
		}

		// The element pointers are read out of the header before it is freed. Reading them
		// afterwards would touch released memory.
		var array = arrayPtr.PtrToIntPtrArray();
		foreach (var elementPtr in array)
		{
			FreeStructure<T>(elementPtr);
		}

		// The header is released only after every element has been freed.
		if (arrayPtr.PtrToStructure<ArrayOfIntPtrsStruct>() is { } header)
		{
			Marshal.FreeHGlobal(header.ArrayPtr);
		}

		Marshal.FreeHGlobal(arrayPtr);
	}

	/// <summary>
	/// Освобождает память строки, расположенной в одномерном массиве.
	/// </summary>
	/// <param name="arrayPtr">Указатель на строку, которую требуется освободить.</param>
	internal static void FreeArrayOfStrings(this IntPtr arrayPtr)
	{
		if (arrayPtr == IntPtr.Zero)
		{
			return;
		}

		// Same order as FreeArrayOf: read the slots, free each string, then free the header.
		var array = arrayPtr.PtrToIntPtrArray();
		foreach (var stringPtr in array)
		{
			stringPtr.FreeString();
		}

		if (arrayPtr.PtrToStructure<ArrayOfIntPtrsStruct>() is { } header)
		{
			Marshal.FreeHGlobal(header.ArrayPtr);
		}

		Marshal.FreeHGlobal(arrayPtr);
	}

	/// <summary>
	/// Освобождает память одномерного массива байт.
	/// </summary>
	/// <param name="ptr">Указатель на одномерный массив байт, который требуется освободить.</param>
	internal static void FreeArrayOfBytes(this IntPtr ptr)
	{
		if (ptr == IntPtr.Zero)
		{
			return;
		}

		Marshal.FreeHGlobal(ptr);
	}

	#endregion освобождение памяти
}

/// <summary>
/// Структура, содержащая в себе результиующий массив указателей и его длину.
/// </summary>
internal struct ArrayOfIntPtrsStruct
{
	/// <summary>
	/// Длина массива.
	/// </summary>
	public int Length;

	/// <summary>
	/// Указатель на первый элемент результирующего массива.
	/// </summary>
	public nint ArrayPtr;
}
