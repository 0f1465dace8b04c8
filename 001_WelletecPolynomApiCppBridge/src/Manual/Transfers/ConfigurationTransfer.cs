/*
 * Converts a configuration's storages into unmanaged memory and frees such memory when it comes
 * back inside a result struct. GetPtrBy marshals each storage through
 * StorageConfigurationTransfer, packs the pointers into an array struct and stores that in a
 * ConfigurationStruct on the global heap. FreeConfigurationResult unwinds those layers in reverse:
 * result, configuration, array, then each storage.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Трансфер конфигурации.
/// </summary>
public static class ConfigurationTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения указателя на конфигурацию по конфигурации.
	/// </summary>
	/// <param name="configuration"> Конфигурация. </param>
	/// <returns> Указатель на структуру конфигурации. </returns>
	public static IntPtr GetPtrBy(Tools.Config.IConfiguration configuration)
	{
		try
		{
			// One pointer per storage, in enumeration order; empty Storages yields a zero-length
			// array.
			var storagesPtrs = new List<IntPtr>();
			foreach (var storageConfiguration in configuration.Storages)
			{
				var storagePtr = StorageConfigurationTransfer.GetPtrBy(storageConfiguration);
				storagesPtrs.Add(storagePtr);
			}
			var storages = IntPtrArrayTransfer.GetPtrBy(storagesPtrs);
			var configurationStruct = new ConfigurationStruct
									   {
										   Storages = storages,
									   };
			var configurationStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(configurationStruct));
			MarshalWrapper.StructureToPtr(configurationStruct, configurationStructPtr, false);
			return configurationStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения результата конфигурации.
	/// </summary>
	/// <param name="ptr"> Указатель на результат конфигурации. </param>
	public static void FreeConfigurationResult(IntPtr ptr)
	{
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		// Each block is read into a local struct before its memory is freed, so later steps use
		// fields read earlier.
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		var resultPtr = intPtrResult.Result;
		if (resultPtr == IntPtr.Zero)
		{
			return;
		}
		var configurationStruct = MarshalWrapper.PtrToStructure<ConfigurationStruct>(resultPtr);
		MarshalWrapper.FreeHGlobal(resultPtr);
		var storagesPtr = configurationStruct.Storages;
		// Zero means no storage array was attached; the configuration block is already freed.
		if (storagesPtr == IntPtr.Zero)
		{
			return;
		}
		var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(storagesPtr);
		MarshalWrapper.FreeHGlobal(storagesPtr);
		var storagesPtrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
		// Frees only the pointer buffer; the storage blocks it listed are freed below from the
		// pointers read above.
		IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
		foreach (var storagePtr in storagesPtrs)
		{
			StorageConfigurationTransfer.FreeStorage(storagePtr);
		}
	}

	#endregion
}
