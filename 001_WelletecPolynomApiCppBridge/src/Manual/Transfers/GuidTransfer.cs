using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс реализует функции трансфера для объектов <see cref="Guid"/> и <see cref="IntPtr"/>.
/// </summary>
public static class GuidTransfer
{
	#region Methods

	/// <summary>
	/// Метод освобождения памяти от структуры <paramref name="ptr"/>,
	/// содержащей указатели на массив байт объекта <see cref="Guid"/>.
	/// </summary>
	/// <param name="ptr"> Указатель на память, занятый массив байт объекта <see cref="Guid"/>. </param>
	public static void FreeGuidStruct(IntPtr ptr)
	{
		// Zero is ignored, so structs whose Id was never set can be passed in.
		if (ptr == IntPtr.Zero)
		{
			return;
		}
		// The ArrayStruct is read before its block is freed because its ArrayPtr points to a
		// separate byte buffer.
		var byteArrayStructure = MarshalWrapper.PtrToStructure<ArrayStruct>(ptr);
		MarshalWrapper.FreeHGlobal(byteArrayStructure.ArrayPtr);
		MarshalWrapper.FreeHGlobal(ptr);
	}

	/// <summary>
	/// Метод получения объекта <see cref="Guid"/> по указателю.
	/// </summary>
	/// <param name="ptr"> Указатель на массив байт объекта <see cref="Guid"/>. </param>
	/// <returns> Объект <see cref="Guid"/>. </returns>
	public static Guid GetGuidByPtr(IntPtr ptr)
	{
		var guidBytes = ByteArrayTransfer.GetByteArrayByPtr(ptr);
		// When no byte array comes back the result is Guid.Empty, whereas GetNullableGuidByPtr
		// returns null.
		return guidBytes != null ? new Guid(guidBytes) : Guid.Empty;
	}

	/// <summary>
	/// Метод получения указателя по значению объекта <see cref="Guid"/>.
	/// </summary>
	/// <param name="guid"> Объект <see cref="Guid"/>. </param>
	/// <returns> Указатель на массив байт объекта <see cref="Guid"/>. </returns>
	public static IntPtr GetPtrBy(Guid guid)
	{
		// ToByteArray gives 16 bytes with the first three fields little-endian, and the native
		// side must read them in the same order.
		var guidBytes = guid.ToByteArray();
		return ByteArrayTransfer.GetPtrBy(guidBytes);
	}

	/// <summary>
	/// Метод получения nullable объекта <see cref="Guid"/> по указателю.
	/// </summary>
	/// <param name="ptr"> Указатель на массив байт объекта <see cref="Guid"/>. </param>
	/// <returns> Объект <see cref="Guid"/> или null. </returns>
	public static Guid? GetNullableGuidByPtr(this IntPtr ptr)
	{
		var guidBytes = ByteArrayTransfer.GetByteArrayByPtr(ptr);
		return guidBytes != null ? new Guid(guidBytes) : null;
	}

	/// <summary>
	/// Метод освобождения результата объекта <see cref="Guid"/>.
	/// </summary>
	/// <param name="ptr"> Указатель на результат объекта <see cref="Guid"/>. </param>
	public static void FreeGuidResult(IntPtr ptr)
	{
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		// The result struct is copied before its block is freed, and Result is taken from the
		// copy.
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		FreeGuidStruct(intPtrResult.Result);
	}

	#endregion
}
