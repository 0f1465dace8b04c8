/*
 * Moves storage configurations between managed IStorageConfiguration objects and a native
 * StorageConfigurationStruct. Each text field, the id and the authorization info live in their own
 * native blocks referenced from the struct, while Port is stored inline by value.
 * GetStorageConfigurationBy only reads a struct, and GetPtrBy allocates the field blocks and then
 * the struct. FreeStorage releases the struct block and then each field block through the transfer
 * that created it.
 */
using Welletec.Polynom.Tools.Config;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class StorageConfigurationTransfer
{
    public static IStorageConfiguration GetStorageConfigurationBy(IntPtr ptr)
    {
        try
        {
            // Nothing is freed while reading, so the block at ptr and its field blocks stay with
            // the caller.
            var storageStruct = MarshalWrapper. PtrToStructure<StorageConfigurationStruct>(ptr);
            var id = GuidTransfer.GetGuidByPtr(storageStruct.Id);
            var name = StringTransfer.GetStringByPtr(storageStruct.Name);
            var providerType = StringTransfer.GetStringByPtr(storageStruct.ProviderType);
            var dataSource = StringTransfer.GetStringByPtr(storageStruct.DataSource);
            var port = storageStruct.Port;
            var initialCatalog = StringTransfer.GetStringByPtr(storageStruct.InitialCatalog);
            var schemaName = StringTransfer.GetStringByPtr(storageStruct.SchemaName);
            var authorizationInfo = AuthorizationInfoTransfer.GetAuthorizationInfoBy(storageStruct.AuthorizationInfo);

            return new StorageConfiguration(id, name, providerType, dataSource, port, initialCatalog, schemaName, authorizationInfo);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static IntPtr GetPtrBy(IStorageConfiguration storageConfiguration)
    {
        try
        {
            // Each field is converted first, and the struct then only carries their pointers; the
            // caller owns the whole tree until FreeStorage is called on the returned pointer.
            var authorizationInfoPtr = AuthorizationInfoTransfer.GetPtrBy(storageConfiguration.AuthorizationInfo);
            var dataSourcePtr = StringTransfer.GetPtrBy(storageConfiguration.DataSource);
            var idPtr = GuidTransfer.GetPtrBy(storageConfiguration.Id);
            var initialCatalogPtr = StringTransfer.GetPtrBy(storageConfiguration.InitialCatalog);
            var namePtr = StringTransfer.GetPtrBy(storageConfiguration.Name);
            // Port needs no native block and is not freed later.
            var port = storageConfiguration.Port;
            var providerTypePtr = StringTransfer.GetPtrBy(storageConfiguration.ProviderType);
            var schemaNamePtr = StringTransfer.GetPtrBy(storageConfiguration.SchemaName);

            var storageStruct = new StorageConfigurationStruct
            {
                AuthorizationInfo = authorizationInfoPtr, DataSource = dataSourcePtr, Id = idPtr, InitialCatalog = initialCatalogPtr, Name = namePtr, Port = port, ProviderType = providerTypePtr, SchemaName = schemaNamePtr
            };

            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(storageStruct));
            MarshalWrapper.StructureToPtr(storageStruct, ptr, false);

            return ptr;
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }

    public static void FreeStorage(IntPtr storageConfigurationPtr)
    {
        // A zero pointer frees nothing.
        if (storageConfigurationPtr == IntPtr.Zero)
        {
            return;
        }

        // The struct is copied into a local before its block is freed, so the field pointers stay
        // usable for the frees that follow.
        var storageConfigurationStruct = MarshalWrapper.PtrToStructure<StorageConfigurationStruct>(storageConfigurationPtr);
        MarshalWrapper.FreeHGlobal(storageConfigurationPtr);
        
        AuthorizationInfoTransfer.FreeAuthorizationInfo(storageConfigurationStruct.AuthorizationInfo);
        StringTransfer.FreeString(storageConfigurationStruct.DataSource);
        GuidTransfer.FreeGuidStruct(storageConfigurationStruct.Id);
        StringTransfer.FreeString(storageConfigurationStruct.InitialCatalog);
        StringTransfer.FreeString(storageConfigurationStruct.Name);
        StringTransfer.FreeString(storageConfigurationStruct.ProviderType);
        StringTransfer.FreeString(storageConfigurationStruct.SchemaName);
    }
}
