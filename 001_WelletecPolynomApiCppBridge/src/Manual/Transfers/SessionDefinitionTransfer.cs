/*
 * Moves session definitions between managed objects and a native SessionDefinitionStruct whose
 * fields point to separate blocks for the connection, custom configuration, names and storage id.
 * GetPtrBy allocates every field block and then the struct, and GetSessionDefinitionBy only reads
 * such a struct. FreeSessionDefinitionStruct releases the struct block and then each field block
 * through the transfer that made it. The caller owns a definition from GetPtrBy until it passes it
 * to FreeSessionDefinitionStruct, or until it arrives inside a result freed by
 * FreeSessionDefinitionResult.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class SessionDefinitionTransfer
{
    public static IntPtr GetPtrBy(ISessionDefinition sessionDefinition)
    {
        try
        {
            // Each field is converted into its own native block before the struct is assembled, so
            // the struct stores only pointers.
            var connectionPtr = ConnectionTransfer.GetPtrBy(sessionDefinition.Connection);
            var customConfigurationPtr = ByteArrayTransfer.GetPtrBy(sessionDefinition.CustomConfiguration);
            var displayNamePtr = StringTransfer.GetPtrBy(sessionDefinition.DisplayName);
            var serviceNamePtr = StringTransfer.GetPtrBy(sessionDefinition.ServiceName);
            var storageIdPtr = GuidTransfer.GetPtrBy(sessionDefinition.StorageId);
            
            var sessionDefinitionStruct = new SessionDefinitionStruct()
            {
                Connection = connectionPtr,
                CustomConfiguration = customConfigurationPtr,
                DisplayName = displayNamePtr,
                ServiceName = serviceNamePtr,
                StorageId = storageIdPtr
            };

            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(sessionDefinitionStruct));
            MarshalWrapper.StructureToPtr(sessionDefinitionStruct, ptr, false);
            
            return ptr;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static ISessionDefinition GetSessionDefinitionBy(IntPtr ptr)
    {
        try
        {
            // Nothing is freed while reading, and the caller still owns the block at ptr and all
            // its field blocks.
            var sessionDefinitionStruct = MarshalWrapper.PtrToStructure<SessionDefinitionStruct>(ptr);
        
            var connectionDto = ConnectionTransfer.GetConnectionDtoBy(sessionDefinitionStruct.Connection);
            var customConfiguration = ByteArrayTransfer.GetByteArrayByPtr(sessionDefinitionStruct.CustomConfiguration);
            var displayName = StringTransfer.GetStringByPtr(sessionDefinitionStruct.DisplayName);
            var serviceName = StringTransfer.GetStringByPtr(sessionDefinitionStruct.ServiceName);
            var storageId = GuidTransfer.GetGuidByPtr(sessionDefinitionStruct.StorageId);

            return new SessionDefinition
            {
                Connection = connectionDto,
                CustomConfiguration = customConfiguration,
                DisplayName = displayName,
                ServiceName = serviceName,
                StorageId = storageId
            };

        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static void FreeSessionDefinitionStruct(IntPtr sessionDefinitionStructPtr)
    {
        if (sessionDefinitionStructPtr == IntPtr.Zero)
        {
            return;
        }

        // The struct is copied into a local before its block is freed, so the field pointers stay
        // available for the frees below.
        var sessionDefinitionStruct = MarshalWrapper.PtrToStructure<SessionDefinitionStruct>(sessionDefinitionStructPtr);
        MarshalWrapper.FreeHGlobal(sessionDefinitionStructPtr);
        
        ConnectionTransfer.FreeConnectionStruct(sessionDefinitionStruct.Connection);
        StringTransfer.FreeString(sessionDefinitionStruct.DisplayName);
        StringTransfer.FreeString(sessionDefinitionStruct.ServiceName);
        GuidTransfer.FreeGuidStruct(sessionDefinitionStruct.StorageId);
        ByteArrayTransfer.FreeByteArrayStruct(sessionDefinitionStruct.CustomConfiguration);
    }

    public static void FreeSessionDefinitionResult(IntPtr ptr)
    {
        // The result wrapper is unwrapped and freed first, and then the session definition in
        // Result is freed; a zero Result frees nothing.
        var result = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(result);

        FreeSessionDefinitionStruct(result.Result);
    }
}
