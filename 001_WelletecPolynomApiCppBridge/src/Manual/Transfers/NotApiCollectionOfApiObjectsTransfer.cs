using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Трансфер НЕ API коллекций объектов API.
/// </summary>
public static class NotApiCollectionOfApiObjectsTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения указателя на массив указателей объектов API.
	/// </summary>
	/// <param name="value"> Массив объектов API. </param>
	/// <param name="session"> Сессия. </param>
	/// <returns> Указатель на массив указателей на объекты API. </returns>
	public static IntPtr GetPtrByCollectionOfApiObjects(IEnumerable<object> value, ISession session)
	{
		try
		{
			// Select is lazy, so CachedObjectsTransfer.GetPtrBy runs once per element when
			// IntPtrArrayTransfer enumerates the sequence with ToList.
			return IntPtrArrayTransfer.GetPtrBy(
				value.Select(entity => CachedObjectsTransfer.GetPtrBy(entity, session)));
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения массива объектов API по указателю.
	/// </summary>
	/// <param name="valuePtr"> Указатель на массив указателей объектов API. </param>
	/// <typeparam name="T"> Тип объектов API. </typeparam>
	/// <returns> Массив объектов API. </returns>
	public static IEnumerable<T> GetCollectionOfApiObjectsBy<T>(IntPtr valuePtr) where T : class, IApiObject
	{
		try
		{
			// Nothing is freed here; the ArrayStruct and its buffer stay owned by the caller.
			var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(valuePtr);
			var length = arrayStruct.Length;
			var dest = new IntPtr[length]; // подготавливаем массив результатов
			// Length pointers are copied out of the buffer, and each one is looked up in the cache
			// rather than unmarshalled.
			MarshalWrapper.Copy(arrayStruct.ArrayPtr, dest, 0, length);
			var list = new List<T>();
			foreach (var intPtr in dest)
			{
				var clientObject = CachedObjectsTransfer.GetFromCache<T>(intPtr);
				list.Add(clientObject);
			}
			return list;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения НЕ API массива объектов API.
	/// </summary>
	/// <param name="ptr"> Указатель на результат. </param>
	public static void FreeNotApiCollectionOfApiObjects(IntPtr ptr)
	{
		var result = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(result);
		var resultPtr = result.Result;
		// There is no zero check, so Result must point to an ArrayStruct.
		var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(resultPtr);
		MarshalWrapper.FreeHGlobal(resultPtr);
		// The pointers are read out before the buffer holding them is freed.
		var intPtrArray = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
		IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);

		foreach (var intPtr in intPtrArray)
		{
			// Each element is released as an Identifier block, so elements must have been
			// allocated that way.
			IdentifierTransfer.FreeApiObjectIdentifier(intPtr);
		}
	}

	#endregion
}
