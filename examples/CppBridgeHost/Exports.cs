// The export addresses the native program resolves, as unmanaged function pointers. Add a line
// per export a job uses; the exports in Generated/UserOptions.cs need delegate* unmanaged[Cdecl].
using G = Welletec.Polynom.Api.CppBridge.Generated;
using M = Welletec.Polynom.Api.CppBridge.Manual;

namespace CppBridgeHost;

/// <summary>
/// Static readonly function pointers, each taken with &amp; from a static method in the Generated
/// (G) or Manual (M) bridge namespaces; taking such an address as delegate* unmanaged works only
/// for methods marked UnmanagedCallersOnly. The last type argument is the return type. Most exports
/// return nint, a pointer to a result struct that a Bridge reader takes and then frees. The nint
/// arguments are pointers: identifier copies from Handle.Ptr or input blocks from Inputs.
/// </summary>
public static unsafe class Exports
{
    // SessionFactory
    public static readonly delegate* unmanaged<nint> SessionFactory_GetDefaultConnection = &G.SessionFactory.SessionFactory_GetDefaultConnection;
    /// <summary>
    /// Exports with no parameter still return a result pointer, which must go through a reader and
    /// then a releaser like any other.
    /// </summary>
    public static readonly delegate* unmanaged<nint> SessionFactory_GetServiceConnection = &G.SessionFactory.SessionFactory_GetServiceConnection;
    public static readonly delegate* unmanaged<nint> SessionFactory_GetClientConnectionInfo = &G.SessionFactory.SessionFactory_GetClientConnectionInfo;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_GetSessionDefinitions = &G.SessionFactory.SessionFactory_GetSessionDefinitions;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_GetConfiguration = &G.SessionFactory.SessionFactory_GetConfiguration;
    /// <summary>
    /// Login passes the Inputs.Account block first and the Inputs.Definition block second, then
    /// reads the result with Bridge.Object. The two arguments share one type, so the compiler
    /// cannot catch them swapped.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint> SessionFactory_CreateByUserAccountAndSessionDefinition = &G.SessionFactory.SessionFactory_CreateByUserAccountAndSessionDefinition;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_RestoreSession = &G.SessionFactory.SessionFactory_RestoreSession;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_IsSessionRemembered = &G.SessionFactory.SessionFactory_IsSessionRemembered;
    public static readonly delegate* unmanaged<nint, nint> SessionFactory_ForgetSession = &G.SessionFactory.SessionFactory_ForgetSession;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionFactory_CreateStorageTool = &G.SessionFactory.SessionFactory_CreateStorageTool;

    // Session, security
    public static readonly delegate* unmanaged<nint, nint> Session_Get_SessionHash = &G.Session.Session_Get_SessionHash;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_IsActive = &G.Session.Session_Get_IsActive;
    /// <summary>
    /// Login calls this with Session.Ptr and keeps the result through Get as its Objects handle.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint> Session_Get_Objects = &G.Session.Session_Get_Objects;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_SecurityManager = &G.Session.Session_Get_SecurityManager;
    public static readonly delegate* unmanaged<nint, nint> Session_Get_Storage = &G.Session.Session_Get_Storage;
    public static readonly delegate* unmanaged<nint, nint> Session_Close = &G.Session.Session_Close;
    public static readonly delegate* unmanaged<nint, nint> SecurityManager_Get_CurrentUser = &G.SecurityManager.SecurityManager_Get_CurrentUser;
    public static readonly delegate* unmanaged<nint, nint> User_Get_Login = &G.User.User_Get_Login;
    public static readonly delegate* unmanaged<nint, nint> User_Get_FirstName = &G.User.User_Get_FirstName;
    /// <summary>
    /// Setters take a second pointer after the object's identifier. A string argument is built with
    /// Inputs.Text and lives until that Inputs is disposed.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint> User_Set_FirstName = &G.User.User_Set_FirstName;
    public static readonly delegate* unmanaged<nint, nint> User_Get_Phone = &G.User.User_Get_Phone;
    public static readonly delegate* unmanaged<nint, nint, nint> User_Set_Phone = &G.User.User_Set_Phone;
    public static readonly delegate* unmanaged<nint, nint> SecurityManager_Get_AllUsers = &G.SecurityManager.SecurityManager_Get_AllUsers;
    public static readonly delegate* unmanaged<nint, nint> Session_LoadFullTextIndexAsync = &G.Session.Session_LoadFullTextIndexAsync;

    // SessionObjects and the objects it reaches
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_Get_AllConcepts = &G.SessionObjects.SessionObjects_Get_AllConcepts;
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_Get_RootConcepts = &G.SessionObjects.SessionObjects_Get_RootConcepts;
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_Get_PropDefCatalog = &G.SessionObjects.SessionObjects_Get_PropDefCatalog;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionObjects_GetByCode = &G.SessionObjects.SessionObjects_GetByCode;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionObjects_GetByObjectId = &G.SessionObjects.SessionObjects_GetByObjectId;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionObjects_Locate = &G.SessionObjects.SessionObjects_Locate;
    /// <summary>
    /// The int is passed by value after the two pointers, not as a pointer into native memory.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, int, nint> SessionObjects_LocateByOptions = &G.SessionObjects.SessionObjects_LocateByOptions;
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_CreateConceptClassificationTree = &G.SessionObjects.SessionObjects_CreateConceptClassificationTree;
    public static readonly delegate* unmanaged<nint, nint, nint> SessionObjects_CreateConcept = &G.SessionObjects.SessionObjects_CreateConcept;
    /// <summary>
    /// Five nint arguments share one type, so the compiler cannot catch two of them swapped. The
    /// byte before the return is passed by value.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint, nint, nint, nint, byte, nint> SessionObjects_CreateConceptByCodeAndSuperConceptAndDescriptionAndIdAndStorageType = &G.SessionObjects.SessionObjects_CreateConceptByCodeAndSuperConceptAndDescriptionAndIdAndStorageType;
    public static readonly delegate* unmanaged<nint, nint, nint, nint> SessionObjects_GetPropertyValues = &G.SessionObjects.SessionObjects_GetPropertyValues;
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_StartTransaction = &G.SessionObjects.SessionObjects_StartTransaction;
    public static readonly delegate* unmanaged<nint, nint> LocateableApiObject_GetDefaultLocation = &G.LocateableApiObject.LocateableApiObject_GetDefaultLocation;
    public static readonly delegate* unmanaged<nint, nint> AbleToHaveName_Get_Name = &G.AbleToHaveName.AbleToHaveName_Get_Name;
    public static readonly delegate* unmanaged<nint, nint> AbsoluteCodeableApiObject_Get_AbsoluteCode = &G.AbsoluteCodeableApiObject.AbsoluteCodeableApiObject_Get_AbsoluteCode;
    public static readonly delegate* unmanaged<nint, nint> ApiEntity_IsValid = &G.ApiEntity.ApiEntity_IsValid;
    public static readonly delegate* unmanaged<nint, nint> Tree_Get_RootNode = &G.Tree.Tree_Get_RootNode;
    public static readonly delegate* unmanaged<nint, nint> TreeNode_Get_Children = &G.TreeNode.TreeNode_Get_Children;
    public static readonly delegate* unmanaged<nint, nint> TreeNode_Get_DisplayName = &G.TreeNode.TreeNode_Get_DisplayName;
    public static readonly delegate* unmanaged<nint, nint> Concept_Get_SuperConcept = &G.Concept.Concept_Get_SuperConcept;
    public static readonly delegate* unmanaged<nint, nint> Concept_Get_SubConcepts = &G.Concept.Concept_Get_SubConcepts;
    public static readonly delegate* unmanaged<nint, nint, nint> Concept_CreateSubConcept = &G.Concept.Concept_CreateSubConcept;
    public static readonly delegate* unmanaged<nint, nint> Concept_DeleteWithSubConcepts = &G.Concept.Concept_DeleteWithSubConcepts;
    public static readonly delegate* unmanaged<nint, nint, nint> Concept_GetConceptPropertySourceByPropertyDefinition = &G.Concept.Concept_GetConceptPropertySourceByPropertyDefinition;
    /// <summary>
    /// Two pointers in, one result pointer out, like the other two-argument object exports in this
    /// group.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint> Contract_CreatePropertySourceByDefinition = &G.Contract.Contract_CreatePropertySourceByDefinition;

    // Property definitions and values
    public static readonly delegate* unmanaged<nint, nint, nint> PropDefCatalog_CreatePropDefGroup = &G.PropDefCatalog.PropDefCatalog_CreatePropDefGroup;
    public static readonly delegate* unmanaged<nint, nint, nint> PropDefGroup_CreateDoublePropertyDefinition = &G.PropDefGroup.PropDefGroup_CreateDoublePropertyDefinition;
    public static readonly delegate* unmanaged<nint, nint, nint> PropDefGroup_CreateStringPropertyDefinition = &G.PropDefGroup.PropDefGroup_CreateStringPropertyDefinition;
    /// <summary>
    /// Three pointers, then the double passed by value, then the result pointer.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint, double, nint> DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue = &G.DoublePropertyDefinition.DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue;
    public static readonly delegate* unmanaged<nint, nint, nint> StringPropertyDefinition_CreateStringPropertyValueData = &G.StringPropertyDefinition.StringPropertyDefinition_CreateStringPropertyValueData;
    /// <summary>
    /// Four pointers in. Each is an identifier copy or an input block that must stay alive until
    /// the call returns.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint, nint, nint> PropertyOwner_AssignPropertyValue = &G.PropertyOwner.PropertyOwner_AssignPropertyValue;
    public static readonly delegate* unmanaged<nint, nint, nint> PropertyOwner_GetPropertyValue = &G.PropertyOwner.PropertyOwner_GetPropertyValue;
    public static readonly delegate* unmanaged<nint, nint> DoublePropertyValueData_Get_Value = &G.DoublePropertyValueData.DoublePropertyValueData_Get_Value;
    public static readonly delegate* unmanaged<nint, nint> StringPropertyValueData_Get_Value = &G.StringPropertyValueData.StringPropertyValueData_Get_Value;

    // Asynchronous operations, full-text index, transactions
    public static readonly delegate* unmanaged<nint, nint> AsyncOperation_Start = &G.AsyncOperation.AsyncOperation_Start;
    public static readonly delegate* unmanaged<nint, nint> AsyncOperation_Wait = &G.AsyncOperation.AsyncOperation_Wait;
    public static readonly delegate* unmanaged<nint, nint> AsyncOperation_Get_Percent = &G.AsyncOperation.AsyncOperation_Get_Percent;
    public static readonly delegate* unmanaged<nint, nint> AsyncOperation_Get_IsDone = &G.AsyncOperation.AsyncOperation_Get_IsDone;
    public static readonly delegate* unmanaged<nint, nint> AsyncOperationTemplate_Get_Result = &G.AsyncOperationTemplate.AsyncOperationTemplate_Get_Result;
    public static readonly delegate* unmanaged<nint, nint> FullTextIndex_CheckIsLoaded = &G.FullTextIndex.FullTextIndex_CheckIsLoaded;
    public static readonly delegate* unmanaged<nint, nint, nint> FullTextIndex_Search = &G.FullTextIndex.FullTextIndex_Search;
    public static readonly delegate* unmanaged<nint, nint> Transaction_Commit = &G.Transaction.Transaction_Commit;
    public static readonly delegate* unmanaged<nint, nint> Transaction_Rollback = &G.Transaction.Transaction_Rollback;
    public static readonly delegate* unmanaged<nint, nint> Transaction_IsActive = &G.Transaction.Transaction_IsActive;

    // StorageTool, Storage, DataPatch
    public static readonly delegate* unmanaged<nint, void> StorageTool_CreateBlankDatabase = &M.StorageTool.StorageTool_CreateBlankDatabase;
    /// <summary>
    /// StorageTool exports return void, so no result struct comes back, and Bridge has no Reply for
    /// them.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> StorageTool_CreateStorage = &M.StorageTool.StorageTool_CreateStorage;
    /// <summary>
    /// Takes a second pointer besides the first, unlike the other StorageTool exports.
    /// </summary>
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
    /// <summary>
    /// Two pointers after the storage's identifier. Input blocks for them come from Inputs and are
    /// freed only when that Inputs is disposed.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint, nint> Storage_CreateDataPatch = &G.Storage.Storage_CreateDataPatch;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Apply = &G.DataPatch.DataPatch_Apply;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Get_Applied = &G.DataPatch.DataPatch_Get_Applied;
    public static readonly delegate* unmanaged<nint, nint> DataPatch_Get_ProductVersion = &G.DataPatch.DataPatch_Get_ProductVersion;
    /// <summary>
    /// The collection exports come from the Manual namespace, like the StorageTool, event,
    /// identifier and releaser exports.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint> ApiReadOnlyCollection_GetCount = &M.ApiReadOnlyCollection.ApiReadOnlyCollection_GetCount;
    /// <summary>
    /// The start and count ints are passed by value after the collection's pointer.
    /// </summary>
    public static readonly delegate* unmanaged<nint, int, int, nint> ApiReadOnlyCollection_GetRange = &M.ApiReadOnlyCollection.ApiReadOnlyCollection_GetRange;
    public static readonly delegate* unmanaged<nint, nint> SessionObjects_Get_EventLogRoot = &G.SessionObjects.SessionObjects_Get_EventLogRoot;
    /// <summary>
    /// A byte passed by value sits between two pointers, so arguments must follow exactly this
    /// order.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, byte, nint, nint> EventLogRoot_AddRecordByApiObject = &G.EventLogRoot.EventLogRoot_AddRecordByApiObject;
    public static readonly delegate* unmanaged<nint, nint, nint> EventLogRoot_FindEventRecordsContainsMessage = &G.EventLogRoot.EventLogRoot_FindEventRecordsContainsMessage;
    public static readonly delegate* unmanaged<nint, nint> EventRecord_Get_LoggedObjectId = &G.EventRecord.EventRecord_Get_LoggedObjectId;

    // Events, identifiers, common
    public static readonly delegate* unmanaged<nint, void> SubscribeSessionClosed = &M.Events.SessionClosedEventsSender.SubscribeSessionClosed;
    /// <summary>
    /// Subscribe and unsubscribe exports take one pointer and return void, so no result comes back
    /// from them to read or free.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> SubscribePropertyChanged = &M.Events.PropertyChangedEventsSender.SubscribePropertyChanged;
    public static readonly delegate* unmanaged<nint, void> UnsubscribePropertyChanged = &M.Events.PropertyChangedEventsSender.UnsubscribePropertyChanged;
    public static readonly delegate* unmanaged<nint, void> SubscribeCollectionChanged = &M.Events.CollectionChangedEventsSender.SubscribeCollectionChanged;
    public static readonly delegate* unmanaged<nint, void> UnsubscribeCollectionChanged = &M.Events.CollectionChangedEventsSender.UnsubscribeCollectionChanged;
    public static readonly delegate* unmanaged<nint, void> SubscribeObjectDeleted = &M.Events.ObjectDeletedEventsSender.SubscribeObjectDeleted;
    public static readonly delegate* unmanaged<nint, void> UnsubscribeObjectDeleted = &M.Events.ObjectDeletedEventsSender.UnsubscribeObjectDeleted;
    public static readonly delegate* unmanaged<nint, void> SubscribeAsyncOperationFinish = &M.Events.AsyncOperationFinishEventsSender.SubscribeAsyncOperationFinish;
    public static readonly delegate* unmanaged<nint, void> UnsubscribeAsyncOperationFinish = &M.Events.AsyncOperationFinishEventsSender.UnsubscribeAsyncOperationFinish;
    public static readonly delegate* unmanaged<nint> CheckEvents = &M.BridgeCommon.CheckEvents;
    /// <summary>
    /// Bridge.Release passes a Handle's pointer here and reads the result with Bridge.Void before
    /// freeing that copy.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint> ReleaseIdentifier = &M.BridgeCommon.ReleaseIdentifier;
    /// <summary>
    /// Returns a plain int, not a result pointer, so there is nothing to read through a struct and
    /// nothing to free.
    /// </summary>
    public static readonly delegate* unmanaged<int> GetAllocatedEntitiesCounter = &M.BridgeCommon.GetAllocatedEntitiesCounter;
    public static readonly delegate* unmanaged<nint> GetExtraIdentifiersMap = &M.BridgeCommon.GetExtraIdentifiersMap;
    public static readonly delegate* unmanaged<nint, nint> RtfValueToPlainText = &M.BridgeCommon.RtfValueToPlainText;

    // MemoryReleaser
    public static readonly delegate* unmanaged<nint, void> FreeApiObjectStruct = &M.MemoryReleaser.FreeApiObjectStruct;
    /// <summary>
    /// Releasers take the pointer a call returned and return nothing. Bridge calls exactly one
    /// releaser per result and reads nothing from it afterwards.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeApiObjectIdentifierStruct = &M.MemoryReleaser.FreeApiObjectIdentifierStruct;
    /// <summary>
    /// Bridge.Text frees string results with this, and Bridge.Guid and Bridge.Date use the next
    /// two.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeString = &M.MemoryReleaser.FreeString;
    public static readonly delegate* unmanaged<nint, void> FreeGuid = &M.MemoryReleaser.FreeGuid;
    public static readonly delegate* unmanaged<nint, void> FreeDateTime = &M.MemoryReleaser.FreeDateTime;
    /// <summary>
    /// Byte, Int, Double and Void results each have a success releaser and a ForException releaser.
    /// Bridge picks between them by whether the exception pointer is zero.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeByteResult = &M.MemoryReleaser.FreeByteResult;
    public static readonly delegate* unmanaged<nint, void> FreeIntResult = &M.MemoryReleaser.FreeIntResult;
    public static readonly delegate* unmanaged<nint, void> FreeDoubleResult = &M.MemoryReleaser.FreeDoubleResult;
    public static readonly delegate* unmanaged<nint, void> FreeDoubleResultForException = &M.MemoryReleaser.FreeDoubleResultForException;
    /// <summary>
    /// Bridge.Objects passes this one to Take, and Bridge.Pack passes the next one. Both run after
    /// every identifier has been copied out with Keep.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeNotApiCollectionOfApiObjects = &M.MemoryReleaser.FreeNotApiCollectionOfApiObjects;
    public static readonly delegate* unmanaged<nint, void> FreePackOfPropertyValues = &M.MemoryReleaser.FreePackOfPropertyValues;
    public static readonly delegate* unmanaged<nint, void> FreeVoidResult = &M.MemoryReleaser.FreeVoidResult;
    /// <summary>
    /// Take frees every pointer-shaped result that carries an exception with this releaser,
    /// whatever reader and releaser it was given, because the value was never read.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeIntPtrResultForException = &M.MemoryReleaser.FreeIntPtrResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeByteResultForException = &M.MemoryReleaser.FreeByteResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeIntResultForException = &M.MemoryReleaser.FreeIntResultForException;
    public static readonly delegate* unmanaged<nint, void> FreeVoidResultForException = &M.MemoryReleaser.FreeVoidResultForException;
    /// <summary>
    /// These have the signature Take's free parameter needs, so each can be handed to Take along
    /// with a reader such as ReadConnection, ReadClient or ReadConfiguration.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeConnection = &M.MemoryReleaser.FreeConnection;
    public static readonly delegate* unmanaged<nint, void> FreeServiceConnection = &M.MemoryReleaser.FreeServiceConnection;
    public static readonly delegate* unmanaged<nint, void> FreeClientConnectionInfo = &M.MemoryReleaser.FreeClientConnectionInfo;
    public static readonly delegate* unmanaged<nint, void> FreeSessionDefinitionsArrayStruct = &M.MemoryReleaser.FreeSessionDefinitionsArrayStruct;
    public static readonly delegate* unmanaged<nint, void> FreeConfiguration = &M.MemoryReleaser.FreeConfiguration;
    public static readonly delegate* unmanaged<nint, void> FreeStorageTool = &M.MemoryReleaser.FreeStorageTool;
    public static readonly delegate* unmanaged<nint, void> FreeExtraIdentifiersMapResult = &M.MemoryReleaser.FreeExtraIdentifiersMapResult;
}
