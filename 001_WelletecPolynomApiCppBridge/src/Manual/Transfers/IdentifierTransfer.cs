using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс реализует функции трансфера для объектов <see cref="ApiObjectIdentifier"/> и <see cref="IntPtr"/>.
/// </summary>
public static class IdentifierTransfer
{
	#region Methods

	/// <summary>
	/// Метод преобразования структуры <see cref="Identifier"/> из памяти <paramref name="identifierPtr"/>.
	/// </summary>
	/// <param name="identifierPtr"> Указатель на незанятую память. </param>
	/// <returns> Возвращает объект типа <see cref="Identifier"/> из памяти значения <paramref name="identifierPtr"/>. </returns>
	public static Identifier GetIdentifierByIdentifierPtr(this IntPtr identifierPtr)
	{
		try
		{
			// A zero pointer gives a default Identifier with every field zero instead of throwing.
			return identifierPtr == IntPtr.Zero
						? new Identifier()
						: MarshalWrapper.PtrToStructure<Identifier>(identifierPtr);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}


	/// <summary>
	/// Метод получения структуры <see cref="Identifier"/> по идентификатору и сессии.
	/// </summary>
	/// <param name="apiIdentifier"> Идентификатор. </param>
	/// <param name="session"> Сессия. </param>
	/// <returns> Структура <see cref="Identifier"/>. </returns>
	public static Identifier GetIdentifier(ApiObjectIdentifier apiIdentifier, ISession session)
	{
		return GetIdentifier(apiIdentifier, session.ObjectId);
	}

	/// <summary>
	/// Метод получения структуры <see cref="Identifier"/> по идентификатору и сессии.
	/// </summary>
	/// <param name="apiIdentifier"> Идентификатор. </param>
	/// <param name="sessionId"> Номер сессии. </param>
	/// <returns> Структура <see cref="Identifier"/>. </returns>
	public static Identifier GetIdentifier(ApiObjectIdentifier apiIdentifier, int sessionId)
	{
		try
		{
			// Cid is the numeric value of the object type enum. SessionOid comes from the session,
			// not from ApiObjectIdentifier.
			return new Identifier
									{
										Cid = (int)apiIdentifier.ObjectType,
										Oid = apiIdentifier.ObjectId,
										SessionOid = sessionId,
									};
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения указателя на память, для структуры <paramref name="identifier"/>.
	/// </summary>
	/// <param name="identifier"> Структура <see cref="Identifier"/>. </param>
	/// <returns> Указатель на свободную память. </returns>
	public static IntPtr GetPtrBy(Identifier identifier)
	{
		try
		{
			// The Identifier is copied by value into the block, and FreeApiObjectIdentifier
			// releases it with a single FreeHGlobal.
			IntPtr identifierPtr = MarshalWrapper.AllocHGlobal(
				MarshalWrapper.SizeOf(identifier));
			MarshalWrapper.StructureToPtr(identifier, identifierPtr, true);
			return identifierPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения результата идентификатора API объекта.
	/// </summary>
	/// <param name="ptr"> Указатель на результат идентификатора API объекта. </param>
	public static void FreeApiObjectIdentifierResult(IntPtr ptr)
	{
		// Here the outer block is freed last, after its copy is taken. The other release methods
		// free it first, and either order works because only the copy is used afterwards.
		var result = MarshalWrapper.PtrToStructure<IntPtrResultStruct>(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(result);
		FreeApiObjectIdentifier(result.Result);
		MarshalWrapper.FreeHGlobal(ptr);
	}

	/// <summary>
	/// Метод освобождения идентификатора API объекта.
	/// </summary>
	/// <param name="ptr"> Указатель на результат идентификатора API объекта. </param>
	public static void FreeApiObjectIdentifier(IntPtr ptr)
	{
		// Zero is ignored, so an empty result can be passed through.
		if (ptr == IntPtr.Zero)
		{
			return;
		}
		_ = MarshalWrapper.PtrToStructure<Identifier>(ptr);
		// Only the block itself is released; no member of Identifier is freed.
		MarshalWrapper.FreeHGlobal(ptr);
	}

	/// <summary>
	/// Метод получения объекта <see cref="ApiObjectIdentifier"/> по указателю.
	/// </summary>
	/// <param name="ptr"> Указатель на структуру <see cref="Identifier"/>. </param>
	/// <returns> Объект <see cref="ApiObjectIdentifier"/>. </returns>
	public static ApiObjectIdentifier GetApiObjectIdentifierBy(IntPtr ptr)
	{
		try
		{
			var identifierStruct = GetIdentifierByIdentifierPtr(ptr);
			// SessionOid is dropped. A zero pointer yields an identifier built from a zero id and
			// a zero type.
			return ApiObjectIdentifier.Create(identifierStruct.Oid, identifierStruct.Cid);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	#endregion
}
