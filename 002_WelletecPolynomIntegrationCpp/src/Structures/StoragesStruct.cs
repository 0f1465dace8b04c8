using Welletec.Polynom.IntegrationCpp.NativeInterop;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе общее описание операции записи и чтения из Хранилища C-`D.
/// </summary>
internal struct StoragesStruct : INativeData<StoragesStruct>
{
	/// <summary>
	/// Имя службы.
	/// </summary>
	public IntPtr ServiceName;

	/// <summary>
	/// Имена Хранилищ.
	/// </summary>
	public IntPtr StorageNames;

	/// <summary>
	/// Создать структуру общего описания операции записи и чтения из Хранилища C-`D.
	/// </summary>
	/// <param name="serviceName">Имя службы.</param>
	/// <param name="storageNames">Имена Хранилищ.</param>
	/// <returns>Структура общего описания операции записи и чтения из Хранилища C-`D.</returns>
	public static StoragesStruct Create(string serviceName, string[] storageNames)
	{
		// Each storage name gets its own allocation inside a length-carrying array header. A null
		// name becomes a zero slot in that array.
		return new StoragesStruct
		{
			ServiceName = serviceName.StringToPtr(),
			StorageNames = storageNames.ArrayOfStringsToPtr()
		};
	}

	/// <summary>
	/// Освобождает память структуры общего описания операции записи и чтения из Хранилища C-`D.
	/// </summary>
	/// <param name="ptr">Указатель на структуру общего описания операции записи и чтения из Хранилища C-`D.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		if (ptr.PtrToStructure<StoragesStruct>() is { } structure)
		{
			// Frees the service name, then every name string together with the array that holds
			// them.
			structure.ServiceName.FreeString();
			structure.StorageNames.FreeArrayOfStrings();
		}
	}
}
