// The export addresses the native program resolves, as unmanaged function pointers. Add a line
// per export a job uses; the exports in Generated/UserOptions.cs need delegate* unmanaged[Cdecl].
using G = Welletec.Polynom.Api.CppBridge.Generated;
using M = Welletec.Polynom.Api.CppBridge.Manual;

namespace CppBridgeHost;

public static unsafe class Exports
{
    // SessionFactory
    public static readonly delegate* unmanaged<nint> SessionFactory_GetDefaultConnection = &G.SessionFactory.SessionFactory_GetDefaultConnection;
    public static readonly delegate* unmanaged<nint> SessionFactory_GetServiceConnection = &G.SessionFactory.SessionFactory_GetServiceConnection;
    public static readonly delegate* unmanaged<nint> SessionFactory_GetClientConnectionInfo = &G.SessionFactory.SessionFactory_GetClientConnectionInfo;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_GetSessionDefinitions = &G.SessionFactory.SessionFactory_GetSessionDefinitions;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_GetConfiguration = &G.SessionFactory.SessionFactory_GetConfiguration;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionFactory_CreateByUserAccountAndSessionDefinition = &G.SessionFactory.SessionFactory_CreateByUserAccountAndSessionDefinition;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_RestoreSession = &G.SessionFactory.SessionFactory_RestoreSession;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_IsSessionRemembered = &G.SessionFactory.SessionFactory_IsSessionRemembered;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_ForgetSession = &G.SessionFactory.SessionFactory_ForgetSession;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionFactory_CreateStorageTool = &G.SessionFactory.SessionFactory_CreateStorageTool;

    // Session, security
    public static readonly delegate* unmanaged<nint, nint> Session_Get_SessionHash = &G.Session.Session_Get_SessionHash;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_IsActive = &G.Session.Session_Get_IsActive;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_Objects = &G.Session.Session_Get_Objects;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_SecurityManager = &G.Session.Session_Get_SecurityManager;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_Storage = &G.Session.Session_Get_Storage;
    public static readonly delegate* unmanaged<nint, nint> Session_Close = &G.Session.Session_Close;
    public static readonly delegate* unmanaged<nint, nint> SecurityManager_Get_CurrentUser = &G.SecurityManager.SecurityManager_Get_CurrentUser;
    public static readonly delegate* unmanaged<nint, nint> User_Get_Login = &G.User.User_Get_Login;

    // StorageTool, Storage, DataPatch
    public static readonly delegate* unmanaged<nint, void> StorageTool_CreateBlankDatabase = &M.StorageTool.StorageTool_CreateBlankDatabase;
    public static readonly delegate* unmanaged<nint, void> StorageTool_CreateStorage = &M.StorageTool.StorageTool_CreateStorage;
    public static readonly delegate* unmanaged<nint, nint, void> StorageTool_DropSchema = &M.StorageTool.StorageTool_DropSchema;
    public static readonly delegate* unmanaged<nint, void> StorageTool_DeleteStorage = &M.StorageTool.StorageTool_DeleteStorage;
    public static readonly delegate* unmanaged<nint, void> StorageTool_Dispose = &M.StorageTool.StorageTool_Dispose;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_Version = &G.Storage.Storage_Get_Version;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_DateOfCreation = &G.Storage.Storage_Get_DateOfCreation;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_Server = &G.Storage.Storage_Get_Server;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_Port = &G.Storage.Storage_Get_Port;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_Database = &G.Storage.Storage_Get_Database;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_DbmsType = &G.Storage.Storage_Get_DbmsType;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_ComponentLibrary = &G.Storage.Storage_Get_ComponentLibrary;
    public static readonly delegate* unmanaged<nint, nint, nint> Storage_Set_ComponentLibrary = &G.Storage.Storage_Set_ComponentLibrary;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_DoAutoCreatePart = &G.Storage.Storage_Get_DoAutoCreatePart;
    public static readonly delegate* unmanaged<nint, nint> Storage_Get_AllDataPatches = &G.Storage.Storage_Get_AllDataPatches;
    public static readonly delegate* unmanaged<nint, nint, nint, nint> Storage_CreateDataPatch = &G.Storage.Storage_CreateDataPatch;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Apply = &G.DataPatch.DataPatch_Apply;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Get_Applied = &G.DataPatch.DataPatch_Get_Applied;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Get_ProductVersion = &G.DataPatch.DataPatch_Get_ProductVersion;
    public static readonly delegate* unmanaged<nint, nint> ApiReadOnlyCollection_GetCount = &M.ApiReadOnlyCollection.ApiReadOnlyCollection_GetCount;

    // Events, identifiers, common
    public static readonly delegate* unmanaged<nint, void> SubscribeSessionClosed = &M.Events.SessionClosedEventsSender.SubscribeSessionClosed;
    public static readonly delegate* unmanaged<nint, nint> ReleaseIdentifier = &M.BridgeCommon.ReleaseIdentifier;
    public static readonly delegate* unmanaged<int> GetAllocatedEntitiesCounter = &M.BridgeCommon.GetAllocatedEntitiesCounter;
    public static readonly delegate* unmanaged<nint> GetExtraIdentifiersMap = &M.BridgeCommon.GetExtraIdentifiersMap;
    public static readonly delegate* unmanaged<nint, nint> RtfValueToPlainText = &M.BridgeCommon.RtfValueToPlainText;

    // MemoryReleaser
    public static readonly delegate* unmanaged<nint, void> FreeApiObjectStruct = &M.MemoryReleaser.FreeApiObjectStruct;
    public static readonly delegate* unmanaged<nint, void> FreeString = &M.MemoryReleaser.FreeString;
    public static readonly delegate* unmanaged<nint, void> FreeGuid = &M.MemoryReleaser.FreeGuid;
    public static readonly delegate* unmanaged<nint, void> FreeDateTime = &M.MemoryReleaser.FreeDateTime;
    public static readonly delegate* unmanaged<nint, void> FreeByteResult = &M.MemoryReleaser.FreeByteResult;
    public static readonly delegate* unmanaged<nint, void> FreeIntResult = &M.MemoryReleaser.FreeIntResult;
    public static readonly delegate* unmanaged<nint, void> FreeVoidResult = &M.MemoryReleaser.FreeVoidResult;
    public static readonly delegate* unmanaged<nint, void> FreeIntPtrResultForException = &M.MemoryReleaser.FreeIntPtrResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeByteResultForException = &M.MemoryReleaser.FreeByteResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeIntResultForException = &M.MemoryReleaser.FreeIntResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeVoidResultForException = &M.MemoryReleaser.FreeVoidResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeConnection = &M.MemoryReleaser.FreeConnection;
    public static readonly delegate* unmanaged<nint, void> FreeServiceConnection = &M.MemoryReleaser.FreeServiceConnection;
    public static readonly delegate* unmanaged<nint, void> FreeClientConnectionInfo = &M.MemoryReleaser.FreeClientConnectionInfo;
    public static readonly delegate* unmanaged<nint, void> FreeSessionDefinitionsArrayStruct = &M.MemoryReleaser.FreeSessionDefinitionsArrayStruct;
    public static readonly delegate* unmanaged<nint, void> FreeConfiguration = &M.MemoryReleaser.FreeConfiguration;
    public static readonly delegate* unmanaged<nint, void> FreeStorageTool = &M.MemoryReleaser.FreeStorageTool;
    public static readonly delegate* unmanaged<nint, void> FreeExtraIdentifiersMapResult = &M.MemoryReleaser.FreeExtraIdentifiersMapResult;
}
