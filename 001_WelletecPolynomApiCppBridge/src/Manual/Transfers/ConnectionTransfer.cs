using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using String = System.String;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Трансфер подключений.
/// </summary>
public static class ConnectionTransfer
{
	#region Methods

	/// <summary>
	/// Метод получения указателя на подключение по подключению.
	/// </summary>
	/// <param name="connectionDto"> Подключение. </param>
	/// <returns> Указатель на структуру подключения. </returns>
	public static IntPtr GetPtrBy(Tools.Config.ConnectionDto connectionDto)
	{
		try
		{
			// Every string and the GUID become separate allocations referenced from the struct.
			// FreeConnectionStruct releases each of them after the struct block itself.
			var addressPtr = StringTransfer.GetPtrBy(connectionDto.Address);
			var displayNamePtr = StringTransfer.GetPtrBy(connectionDto.DisplayName);
			var namePtr = StringTransfer.GetPtrBy(connectionDto.Name);
			var idPtr = GuidTransfer.GetPtrBy(connectionDto.Id);
			var portPtr = StringTransfer.GetPtrBy(connectionDto.Port);
			// The timeout is stored by value and needs no release.
			var connectionStruct = new ConnectionStruct
										   {
											   ConnectionTimeout = connectionDto.ConnectionTimeout,
											   Address = addressPtr,
											   DisplayName = displayNamePtr,
											   Name = namePtr,
											   Id = idPtr,
											   Port = portPtr,
										   };
			var connectionStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(connectionStruct));
			MarshalWrapper.StructureToPtr(connectionStruct, connectionStructPtr, false);
			return connectionStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения подключения по указателю на подключение.
	/// </summary>
	/// <param name="connectionPtr"> Указатель на структуру подключения. </param>
	/// <returns> Подключение. </returns>
	public static Tools.Config.IConnection GetConnectionBy(IntPtr connectionPtr)
	{
		try
		{
			// Only name, address, port and timeout reach the Connection; DisplayName and Id in the
			// struct are not read.
			var connectionStruct = MarshalWrapper.PtrToStructure<ConnectionStruct>(connectionPtr);
			return new Connection(StringTransfer.GetStringByPtr(connectionStruct.Name),
								  StringTransfer.GetStringByPtr(connectionStruct.Address),
								  StringTransfer.GetStringByPtr(connectionStruct.Port),
								  connectionStruct.ConnectionTimeout);
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения описания подключения по структуре подключения.
	/// </summary>
	/// <param name="ptr"> Указатель на структуру подключения. </param>
	/// <returns> Описание подключения. </returns>
	public static Tools.Config.ConnectionDto GetConnectionDtoBy(IntPtr ptr)
	{
		try
		{
			// Nothing is freed here, so the pointer and its members stay owned by the caller.
			var connectionStruct = MarshalWrapper.PtrToStructure<ConnectionStruct>(ptr);
			var connectionTimeout = connectionStruct.ConnectionTimeout;
			var address = StringTransfer.GetStringByPtr(connectionStruct.Address);
			// A GUID pointer that yields no bytes becomes Guid.Empty here, not null.
			var id = GuidTransfer.GetGuidByPtr(connectionStruct.Id);
			var port = StringTransfer.GetStringByPtr(connectionStruct.Port);
			var displayName = StringTransfer.GetStringByPtr(connectionStruct.DisplayName);
			var name = StringTransfer.GetStringByPtr(connectionStruct.Name);
			return new Tools.Config.ConnectionDto
					{
						ConnectionTimeout = connectionTimeout,
						Address = address,
						Id = id,
						Port = port,
						DisplayName = displayName,
						Name = name,
					};
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения указателя на подключение по подключению.
	/// </summary>
	/// <param name="connection"> Подключение. </param>
	/// <returns> Указатель на структуру подключения. </returns>
	public static IntPtr GetPtrBy(Tools.Config.IConnection connection)
	{
		try
		{
			// IConnection carries no Id, so the Id member stays zero. FreeConnectionStruct then
			// skips it through the zero check in FreeGuidStruct.
			var addressPtr = StringTransfer.GetPtrBy(connection.Address);
			var connectionTimeout = connection.ConnectionTimeout;
			var displayNamePtr = StringTransfer.GetPtrBy(connection.DisplayName);
			var namePtr = StringTransfer.GetPtrBy(connection.Name);
			var portPtr = StringTransfer.GetPtrBy(connection.Port);
			var connectionStruct = new ConnectionStruct
										   {
											   Address = addressPtr,
											   ConnectionTimeout = connectionTimeout,
											   DisplayName = displayNamePtr,
											   Name = namePtr,
											   Port = portPtr,
										   };
			var connectionStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(connectionStruct));
			MarshalWrapper.StructureToPtr(connectionStruct, connectionStructPtr, false);
			return connectionStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения указателя на подключение к сервису.
	/// </summary>
	/// <param name="serviceConnection"> Подключение к сервису. </param>
	/// <returns> Указатель на структуру подключения к сервису. </returns>
	public static IntPtr GetPtrBy(Tools.Config.IServiceConnection serviceConnection)
	{
		try
		{
			// This builds a ServiceConnectionStruct, not a ConnectionStruct, so it must be
			// released with FreeServiceConnectionResult, which also frees Version.
			var connectionTimeout = serviceConnection.ConnectionTimeout;
			var addressPtr = StringTransfer.GetPtrBy(serviceConnection.Address);
			var idPtr = GuidTransfer.GetPtrBy(serviceConnection.Id);
			var namePtr = StringTransfer.GetPtrBy(serviceConnection.Name);
			var displayNamePtr = StringTransfer.GetPtrBy(serviceConnection.DisplayName);
			var portPtr = StringTransfer.GetPtrBy(serviceConnection.Port);
			// IsDefault and IsValid are copied by value; only the string and GUID members need
			// freeing.
			var isDefault = serviceConnection.IsDefault;
			var versionPtr = StringTransfer.GetPtrBy(serviceConnection.Version);
			var isValid = serviceConnection.IsValid;
			var serviceConnectionStruct = new ServiceConnectionStruct
										   {
											   ConnectionTimeout = connectionTimeout,
											   Address = addressPtr,
											   Id = idPtr,
											   Name = namePtr,
											   DisplayName = displayNamePtr,
											   Port = portPtr,
											   IsDefault = isDefault,
											   Version = versionPtr,
											   IsValid = isValid,
										   };
			var serviceConnectionStructPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(serviceConnectionStruct));
			MarshalWrapper.StructureToPtr(serviceConnectionStruct, serviceConnectionStructPtr, false);
			return serviceConnectionStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения указателя на информацию о локальном подключении по информации о локальном подключении.
	/// </summary>
	/// <param name="clientConnectionInfo"> Информация о локальном подключении. </param>
	/// <returns> Указатель на структуру информации о локальном подключении. </returns>
	public static IntPtr GetPtrBy(ClientConnectionInfo clientConnectionInfo)
	{
		try
		{
			// ProcessId is copied by value. The three names are separate allocations freed in
			// FreeClientConnectionInfoResult.
			var machineNamePtr = StringTransfer.GetPtrBy(clientConnectionInfo.MachineName);
			var processId = clientConnectionInfo.ProcessId;
			var processNamePtr = StringTransfer.GetPtrBy(clientConnectionInfo.ProcessName);
			var userNamePtr = StringTransfer.GetPtrBy(clientConnectionInfo.UserName);
			var clientConnectionInfoStruct = new ClientConnectionInfoStruct
											  {
												  MachineName = machineNamePtr,
												  ProcessId = processId,
												  ProcessName = processNamePtr,
												  UserName = userNamePtr,
											  };
			var clientConnectionInfoStructPtr =
				MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(clientConnectionInfoStruct));
			MarshalWrapper.StructureToPtr(clientConnectionInfoStruct, clientConnectionInfoStructPtr, false);
			return clientConnectionInfoStructPtr;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод получения информации о локальном подключении по указателю на информацию о локальном подключении.
	/// </summary>
	/// <param name="ptr"> Указатель на структуру информации о локальном подключении. </param>
	/// <returns> Информация о локальном подключении. </returns>
	public static ClientConnectionInfo GetClientConnectionInfoBy(IntPtr ptr)
	{
		try
		{
			// Nothing is freed here; the caller keeps ownership of the struct and its strings.
			var clientConnectionInfoStruct = MarshalWrapper.PtrToStructure<ClientConnectionInfoStruct>(ptr);
			var processId = clientConnectionInfoStruct.ProcessId;
			var userName = StringTransfer.GetStringByPtr(clientConnectionInfoStruct.UserName);
			var processName = StringTransfer.GetStringByPtr(clientConnectionInfoStruct.ProcessName);
			var machineName = StringTransfer.GetStringByPtr(clientConnectionInfoStruct.MachineName);
			return new ClientConnectionInfo
					{
						ProcessId = processId,
						UserName = userName,
						ProcessName = processName,
						MachineName = machineName,
					};
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
			throw;
		}
	}

	/// <summary>
	/// Метод освобождения структуры подключения.
	/// </summary>
	/// <param name="connectionStructPtr"> Указатель на структуру подключения. </param>
	public static void FreeConnectionStruct(IntPtr connectionStructPtr)
	{
		// A zero pointer is accepted, so FreeConnectionResult can pass an empty result straight
		// through.
		if (connectionStructPtr == IntPtr.Zero)
		{
			return;
		}
		// The struct is copied out first because its members are still needed after its block is
		// freed.
		var connectionStruct = MarshalWrapper.PtrToStructure<ConnectionStruct>(connectionStructPtr);
		MarshalWrapper.FreeHGlobal(connectionStructPtr);
		StringTransfer.FreeString(connectionStruct.Address);
		StringTransfer.FreeString(connectionStruct.DisplayName);
		StringTransfer.FreeString(connectionStruct.Name);
		GuidTransfer.FreeGuidStruct(connectionStruct.Id);
		StringTransfer.FreeString(connectionStruct.Port);
	}

	/// <summary>
	/// Метод освобождения результата информации о локальном подключении.
	/// </summary>
	/// <param name="ptr"> Указатель на результат информации о локальном подключении. </param>
	public static void FreeClientConnectionInfoResult(IntPtr ptr)
	{
		// The result struct is copied before its block is freed, and Result is read from the copy.
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		var resultPtr = intPtrResult.Result;
		// A zero Result means only the result struct was allocated; otherwise Result points to a
		// ClientConnectionInfoStruct.
		if (resultPtr == IntPtr.Zero)
		{
			return;
		}
		var clientConnectionInfoStruct = MarshalWrapper.PtrToStructure<ClientConnectionInfoStruct>(resultPtr);
		MarshalWrapper.FreeHGlobal(resultPtr);
		StringTransfer.FreeString(clientConnectionInfoStruct.MachineName);
		StringTransfer.FreeString(clientConnectionInfoStruct.ProcessName);
		StringTransfer.FreeString(clientConnectionInfoStruct.UserName);
	}

	/// <summary>
	/// Метод освобождения результата подключения к сервису.
	/// </summary>
	/// <param name="ptr"> Указатель на результат подключения к сервису. </param>
	public static void FreeServiceConnectionResult(IntPtr ptr)
	{
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		var resultPtr = intPtrResult.Result;
		// A zero Result means only the result struct was allocated.
		if (resultPtr == IntPtr.Zero)
		{
			return;
		}
		var serviceConnectionStruct = MarshalWrapper.PtrToStructure<ServiceConnectionStruct>(resultPtr);
		MarshalWrapper.FreeHGlobal(resultPtr);
		// IsDefault and IsValid are values, so the six pointer members are all that remain to
		// release.
		StringTransfer.FreeString(serviceConnectionStruct.Address);
		GuidTransfer.FreeGuidStruct(serviceConnectionStruct.Id);
		StringTransfer.FreeString(serviceConnectionStruct.Name);
		StringTransfer.FreeString(serviceConnectionStruct.DisplayName);
		StringTransfer.FreeString(serviceConnectionStruct.Port);
		StringTransfer.FreeString(serviceConnectionStruct.Version);
	}

	/// <summary>
	/// Метод освобождения результата подключения.
	/// </summary>
	/// <param name="ptr"> Указатель на результат подключения. </param>
	public static void FreeConnectionResult(IntPtr ptr)
	{
		var intPtrResult = IntPtrResultTransfer.GetIntPtrResultBy(ptr);
		MarshalWrapper.FreeHGlobal(ptr);
		IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);
		// A zero Result is handled inside FreeConnectionStruct.
		FreeConnectionStruct(intPtrResult.Result);
	}

	#endregion
}
