using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Трансфер массива указателей.
/// </summary>
public static class IntPtrArrayTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения указателя на массив указателей.
	/// </summary>
	/// <param name="value"> Массив указателей. </param>
	/// <returns> Указатель. </returns>
	public static IntPtr GetPtrBy(IEnumerable<IntPtr> value)
	{
		try
		{
			// Layout: an ArrayStruct block holds Length and ArrayPtr, which points to a separate
			// buffer of pointers. Three pointers on 64-bit take 24 bytes.
			var array = value.ToList();
			var arrayStruct = new ArrayStruct();
			var count = array.Count;
			var arrayPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<IntPtr>() * count);
			// Only pointer values are copied; the objects they refer to stay owned by whoever
			// built them.
			MarshalWrapper.Copy(array.ToArray(), 0, arrayPtr, count);
			arrayStruct.Length = count;
			arrayStruct.ArrayPtr = arrayPtr;
			var arrayStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(arrayStruct));
			MarshalWrapper.StructureToPtr(arrayStruct, arrayStructPtr, false);
			return arrayStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения массива указателей по структуре определения массива.
	/// </summary>
	/// <param name="arrayStruct"> Структура определения массива. </param>
	/// <returns> Массив указателей. </returns>
	public static IntPtr[] GetIntPtrArrayByArrayStruct(ArrayStruct arrayStruct)
	{
		var length = arrayStruct.Length;
		var arrayPtr = arrayStruct.ArrayPtr;
		var intPtrSize = MarshalWrapper.SizeOf<IntPtr>();
		var array = new IntPtr[length];
		for (var i = 0; i < length; i++)
		{
			// Element i sits at i × pointer size, so on 64-bit element 2 starts at byte 16.
			var intPtr = MarshalWrapper.ReadIntPtr(arrayPtr + (i * intPtrSize));
			array[i] = intPtr;
		}
		return array;
	}

	/// <summary>
	/// Метод освобождения структуры массива.
	/// </summary>
	/// <param name="arrayStruct"> Структура массива. </param>
	public static void FreeIntPtrArrayStruct(ArrayStruct arrayStruct)
	{
		// This frees only the pointer buffer. The ArrayStruct block and the objects the pointers
		// refer to are released by the caller.
		MarshalWrapper.FreeHGlobal(arrayStruct.ArrayPtr);
	}

	#endregion
}
