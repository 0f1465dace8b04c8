/*
 * Calls the bridge's exports directly and checks their replies, which a Bridge helper unwraps into
 * a Value, an Error text and, in B9, an Events text. Inputs builds the native argument blocks for
 * the calls and is disposed at the end of each test. Login pairs an Inputs with an open session
 * and its objects, and hands out handles whose Ptr goes back into later exports. Tests that open a
 * session themselves let go of the objects they took before the session, and B11 checks that this
 * brings the allocation counter back. Tests that change shared data (a user's first name,
 * concepts, storages) restore it or check that it is gone.
 */
using System.Runtime.InteropServices;
using CppBridgeHost;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using static CppBridgeHost.Exports;

namespace Program.Tests;

// Part 001 through its exports, called as the CppBridgeHost example (the native program) calls them.
// The bridge keeps process-wide state, so every bridge test class joins this collection.
[Collection("CppBridge")]
public unsafe class CppBridgeTests
{
    [Fact]
    public void B1_SessionOpensRestoresAndCloses()
    {
        using var inputs = new Inputs();
        // RestoreSession takes the hash read from the open session and must give an object with
        // the session's identifier, whose class id is expected to be 75.
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value;
        var hash = Bridge.Guid(Session_Get_SessionHash(session.Ptr)).Value;
        var restored = Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash))).Value;
        Assert.Equal(session.Id, restored.Id);
        Assert.Equal(75, session.Id.Cid);
        // Close must succeed and leave the session inactive, read through the same pointer, so the
        // release comes only at the end.
        Assert.True(Bridge.Void(Session_Close(session.Ptr)).Value);
        Assert.False(Bridge.Bool(Session_Get_IsActive(session.Ptr)).Value);
        Bridge.Drop(restored);
        Bridge.Release(session);
    }

    [Fact]
    public void B1_WrongPasswordIsAnErrorResult()
    {
        using var inputs = new Inputs();
        // A wrong password gives no value and the server's message in Error, as a reply rather
        // than an exception.
        var reply = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "wrong"), inputs.Definition(Jobs.Definition("Main"))));
        Assert.Null(reply.Value);
        Assert.Contains("Wrong password for user 'admin'", reply.Error);
    }

    // A C++ bool is one byte: whatever the padding after it holds, a password login stays one.
    [Fact]
    public void B1_APasswordLoginIgnoresThePaddingAfterItsIntegratedFlag()
    {
        using var inputs = new Inputs();
        var account = inputs.Account("admin", "admin");
        // Offset 1 is the byte after the one-byte integrated flag. A reader taking the flag as a
        // wider type would see it as nonzero, yet the login must still check the password and give
        // no error.
        Marshal.WriteByte(account, 1, 1);
        var reply = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(account, inputs.Definition(Jobs.Definition("Main"))));
        Assert.Null(reply.Error);
        Bridge.Release(reply.Value);
    }

    [Fact]
    public void B2_ConnectionsAndStoragesAreKnownBeforeLogin()
    {
        // Nothing here needs a session: the connection and its definitions come from Jobs, and the
        // exports below take at most a connection block.
        var connection = Jobs.DefaultConnection();
        Assert.Equal("localhost", connection.Address);
        var definition = Assert.Single(Jobs.Definitions(connection), d => d.ServiceName == "Main");
        Assert.Equal("Parts library", definition.DisplayName);
        using var inputs = new Inputs();
        // Take is given the reader for the result's native layout and the Free export that belongs
        // to it, so each Get here is paired with its own Free.
        var storages = Bridge.Take(SessionFactory_GetConfiguration(inputs.Connection(connection)), Bridge.ReadConfiguration, FreeConfiguration).Value;
        // The Main definition's storage id must be among the configured storages, which ties the
        // definitions list to the configuration.
        Assert.Contains(storages, s => s.Id == definition.StorageId && s.ProviderType == "PostgreSql");
        Assert.True(Bridge.Take(SessionFactory_GetServiceConnection(), Bridge.ReadServiceConnection, FreeServiceConnection).Value.IsDefault);
        Assert.Equal(Environment.ProcessId, Bridge.Take(SessionFactory_GetClientConnectionInfo(), Bridge.ReadClient, FreeClientConnectionInfo).Value.ProcessId);
    }

    [Fact]
    public void B3_StorageToolMakesAStorageWhoseFactsCanBeRead()
    {
        using var inputs = new Inputs();
        var configuration = new StorageInfo(Guid.NewGuid(), "TestStorage", "MsSql", "localhost", 1433, "test_db", "dbo", "owner", "secret", false);
        // With Bridge.Keep as reader the result stays a handle whose Ptr the tool calls below use;
        // it is released only after DeleteStorage.
        var tool = Bridge.Take(SessionFactory_CreateStorageTool(inputs.Connection(Jobs.DefaultConnection()), inputs.Storage(configuration)), Bridge.Keep, FreeStorageTool).Value;
        StorageTool_CreateStorage(tool.Ptr);
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("owner", "secret"), inputs.Definition(Jobs.Definition("TestStorage")))).Value;
        var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value;
        Assert.Equal("test_db", Bridge.Text(Storage_Get_Database(storage.Ptr)).Value);
        Assert.Equal(1433, Bridge.Int(Storage_Get_Port(storage.Ptr)).Value);
        Assert.Equal("MsSql", Bridge.Text(Storage_Get_DbmsType(storage.Ptr)).Value);
        var patch = Bridge.Object(Storage_CreateDataPatch(storage.Ptr, inputs.Text("p1"), inputs.Text("first"))).Value;
        Assert.True(Bridge.Void(DataPatch_Apply(patch.Ptr)).Value);
        Assert.True(Bridge.Bool(DataPatch_Get_Applied(patch.Ptr)).Value);
        Bridge.Drop(patch);
        Bridge.Drop(storage);
        Bridge.Release(session);
        // The patch, the storage and the session on it are let go before DeleteStorage. Afterwards
        // no definition named TestStorage remains, so the next run starts as this one did.
        StorageTool_DeleteStorage(tool.Ptr);
        Bridge.Release(tool);
        Assert.DoesNotContain(Jobs.Definitions(Jobs.DefaultConnection()), d => d.ServiceName == "TestStorage");
    }

    // Once its identifier is released, a storage tool's operations are skipped.
    [Fact]
    public void B3_AReleasedStorageToolDoesNothing()
    {
        using var inputs = new Inputs();
        var configuration = new StorageInfo(Guid.NewGuid(), "Released", "MsSql", "localhost", 1433, "released_db", "dbo", "owner", "secret", false);
        var tool = Bridge.Take(SessionFactory_CreateStorageTool(inputs.Connection(Jobs.DefaultConnection()), inputs.Storage(configuration)), Bridge.Keep, FreeStorageTool).Value;
        Assert.True(Bridge.Void(ReleaseIdentifier(tool.Ptr)).Value);
        // The released handle still goes to CreateStorage and Dispose, which must return without
        // effect, as the final check on the definitions list shows.
        StorageTool_CreateStorage(tool.Ptr);
        StorageTool_Dispose(tool.Ptr);
        Bridge.Drop(tool);
        Assert.DoesNotContain(Jobs.Definitions(Jobs.DefaultConnection()), d => d.ServiceName == "Released");
    }

    [Fact]
    public void B4_ObjectsAreFoundByLocationCodeAndIdAndInTheConceptTree()
    {
        using var login = new Login();
        var bolt = login.Get(SessionObjects_Locate(login.Objects.Ptr, login.Inputs.Text(Jobs.BoltM8)));
        Assert.Equal("Bolt M8x40", Jobs.Name(bolt));
        var location = Bridge.Text(LocateableApiObject_GetDefaultLocation(bolt.Ptr)).Value;
        // Locating by the default location the bolt reports must reach the same object, so a
        // location round-trips.
        Assert.Equal(bolt.Id, login.Get(SessionObjects_Locate(login.Objects.Ptr, login.Inputs.Text(location))).Id);
        Assert.Equal("Nut", Jobs.Name(login.Get(SessionObjects_GetByObjectId(login.Objects.Ptr, login.Inputs.Guid(Jobs.NutId)))));
        Assert.Equal(login.Get(SessionObjects_GetByCode(login.Objects.Ptr, login.Inputs.Text("NUT"))).Id, login.Get(SessionObjects_GetByObjectId(login.Objects.Ptr, login.Inputs.Guid(Jobs.NutId))).Id);
        var root = login.Get(Tree_Get_RootNode(login.Get(SessionObjects_CreateConceptClassificationTree(login.Objects.Ptr)).Ptr));
        // A count of int.MaxValue from index 0 reads every child, since B8 shows that a count past
        // the end is cut off. The top nodes must be Part, then Material.
        var roots = login.Range(ApiReadOnlyCollection_GetRange(login.Get(TreeNode_Get_Children(root.Ptr)).Ptr, 0, int.MaxValue)).Value;
        Assert.Equal(["Part", "Material"], roots.Select(n => Bridge.Text(TreeNode_Get_DisplayName(n.Ptr)).Value));
    }

    [Fact]
    public void B4_AnUnknownLocationIsAnErrorOrNothingWithTry()
    {
        using var login = new Login();
        Assert.Contains("No object is found at location", login.Object(SessionObjects_Locate(login.Objects.Ptr, login.Inputs.Text(Jobs.Unknown))).Error);
        // With options 1 the same unknown location gives neither an error nor a value.
        var tried = login.Object(SessionObjects_LocateByOptions(login.Objects.Ptr, login.Inputs.Text(Jobs.Unknown), 1));
        Assert.Null(tried.Error);
        Assert.Null(tried.Value);
    }

    [Fact]
    public void B5_AUsersFirstNameIsWrittenAndReadBack()
    {
        using var login = new Login();
        var user = Jobs.CurrentUser(login);
        Assert.True(Bridge.Void(User_Set_FirstName(user.Ptr, login.Inputs.Text("Anya"))).Value);
        Assert.Equal("Anya", Bridge.Text(User_Get_FirstName(user.Ptr)).Value);
        // Puts back the first name that B10 expects after its rollback, since the user is shared
        // by the collection; this reply is not checked.
        Bridge.Void(User_Set_FirstName(user.Ptr, login.Inputs.Text("Anna")));
    }

    // An event record gives the object it logs as an identifier block.
    [Fact]
    public void B5_AnEventRecordGivesTheIdentifierOfItsLoggedObject()
    {
        using var login = new Login();
        var user = Jobs.CurrentUser(login);
        var log = login.Get(SessionObjects_Get_EventLogRoot(login.Objects.Ptr));
        Assert.True(Bridge.Void(EventLogRoot_AddRecordByApiObject(log.Ptr, login.Inputs.Text("Signed in"), 0, user.Ptr)).Value);
        var records = login.Get(EventLogRoot_FindEventRecordsContainsMessage(log.Ptr, login.Inputs.Text("Signed")));
        // Assert.Single needs this to be the only record in the log whose message contains Signed.
        var record = Assert.Single(login.Range(ApiReadOnlyCollection_GetRange(records.Ptr, 0, int.MaxValue)).Value);
        // The identifier struct is read by IdentifierTransfer and freed by its own export; its
        // ObjectId and ObjectType must equal the user's Oid and Cid.
        var id = Bridge.Take(EventRecord_Get_LoggedObjectId(record.Ptr), IdentifierTransfer.GetApiObjectIdentifierBy, FreeApiObjectIdentifierStruct);
        Assert.Equal((user.Id.Oid, user.Id.Cid), (id.Value?.ObjectId, id.Value?.ObjectType));
    }

    [Fact]
    public void B6_ACreatedConceptJoinsItsListsUntilDeleted()
    {
        using var login = new Login();
        var all = login.Get(SessionObjects_Get_AllConcepts(login.Objects.Ptr));
        // Count is read on the same collection handle each time, so the collection must reflect
        // created and deleted concepts without being fetched again: n, then n + 1, then n.
        var count = Jobs.Count(all);
        var fastener = login.Get(SessionObjects_GetByCode(login.Objects.Ptr, login.Inputs.Text("FASTENER")));
        var screw = login.Get(Concept_CreateSubConcept(fastener.Ptr, login.Inputs.Text("Screw")));
        Assert.Equal(fastener.Id, login.Get(Concept_Get_SuperConcept(screw.Ptr)).Id);
        Assert.Equal(count + 1, Jobs.Count(all));
        Assert.True(Bridge.Void(Concept_DeleteWithSubConcepts(screw.Ptr)).Value);
        Assert.False(Bridge.Bool(ApiEntity_IsValid(screw.Ptr)).Value);
        Assert.Equal(count, Jobs.Count(all));
    }

    [Fact]
    public void B7_AnAssignedValueIsInThePackAndAnOwnerWithoutValuesGetsNone()
    {
        using var login = new Login();
        var (_, length, bolt) = Length(login);
        var owners = new[] { Jobs.BoltM8, Jobs.BoltM12 }.Select(l => login.Get(SessionObjects_Locate(login.Objects.Ptr, login.Inputs.Text(l)))).ToArray();
        // Only M8 gets a Length value, 40, with the bolt concept as contract; M12 is left without
        // one for the empty case.
        login.Get(DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue(length.Ptr, owners[0].Ptr, bolt.Ptr, 40));
        var qualifier = login.Get(Concept_GetConceptPropertySourceByPropertyDefinition(bolt.Ptr, length.Ptr));
        // GetPropertyValues gives one pack entry per owner in the order given, so pack[0] is M8
        // and pack[1] is M12. An owner without values gets null Values, not an empty list.
        var pack = Bridge.Pack(SessionObjects_GetPropertyValues(login.Objects.Ptr, login.Inputs.Array(owners), login.Inputs.Array(qualifier))).Value;
        // Every handle the pack holds goes to login.Track; Values may be null, hence the empty
        // fallback.
        login.Track(pack.SelectMany(p => (p.Values ?? []).SelectMany(v => new[] { v.Qualifier, v.Value }).Append(p.Owner)));
        Assert.Equal(40, Bridge.Double(DoublePropertyValueData_Get_Value(Assert.Single(pack[0].Values).Value.Ptr)).Value);
        Assert.Null(pack[1].Values);
    }

    [Fact]
    public void B7_AValueOfTheWrongKindIsAnErrorResult()
    {
        using var login = new Login();
        var (group, length, bolt) = Length(login);
        var owner = login.Get(SessionObjects_Locate(login.Objects.Ptr, login.Inputs.Text(Jobs.BoltM10)));
        var material = login.Get(PropDefGroup_CreateStringPropertyDefinition(group.Ptr, login.Inputs.Text("Material")));
        var text = login.Get(StringPropertyDefinition_CreateStringPropertyValueData(material.Ptr, login.Inputs.Text("steel")));
        // A string value made from a separate Material definition is assigned to the double-valued
        // Length, and Error must name the value's kind and the property.
        Assert.Contains("A String value cannot be assigned to property 'Length'", login.Object(PropertyOwner_AssignPropertyValue(owner.Ptr, length.Ptr, bolt.Ptr, text.Ptr)).Error);
    }

    // A Length definition in a new group, given to the Bolt concept.
    private static (Handle Group, Handle Length, Handle Bolt) Length(Login login)
    {
        var group = login.Get(PropDefCatalog_CreatePropDefGroup(login.Get(SessionObjects_Get_PropDefCatalog(login.Objects.Ptr)).Ptr, login.Inputs.Text("Dimensions")));
        var length = login.Get(PropDefGroup_CreateDoublePropertyDefinition(group.Ptr, login.Inputs.Text("Length")));
        var bolt = login.Get(SessionObjects_GetByCode(login.Objects.Ptr, login.Inputs.Text("BOLT")));
        // Giving the Bolt concept a property source for Length is what lets B7 assign values and
        // look that source up; the returned handle is not used.
        login.Get(Contract_CreatePropertySourceByDefinition(bolt.Ptr, length.Ptr));
        return (group, length, bolt);
    }

    [Fact]
    public void B8_ACollectionIsReadInRanges()
    {
        using var login = new Login();
        var concepts = login.Get(SessionObjects_Get_AllConcepts(login.Objects.Ptr));
        // GetRange takes a start index and a count: from index 1, two items, which must be
        // Fastener and then Bolt.
        Assert.Equal(["Fastener", "Bolt"], login.Range(ApiReadOnlyCollection_GetRange(concepts.Ptr, 1, 2)).Value.Select(Jobs.Name));
        // Starting at the last index, n - 1, with a count of 10 gives just one item: a count past
        // the end is cut off rather than an error.
        Assert.Single(login.Range(ApiReadOnlyCollection_GetRange(concepts.Ptr, Jobs.Count(concepts) - 1, 10)).Value);
    }

    [Fact]
    public void B9_AChangeIsReportedInTheNextResultUntilUnsubscribed()
    {
        using var login = new Login();
        var user = Jobs.CurrentUser(login);
        SubscribePropertyChanged(user.Ptr);
        // Once subscribed, the next setter's reply carries the change in Events, built from the
        // user's Cid and Oid and the property name.
        Assert.Equal($"PropertyChanged {user.Id.Cid}:{user.Id.Oid}.Phone", Bridge.Void(User_Set_Phone(user.Ptr, login.Inputs.Text("+7 495 000-00-03"))).Events);
        UnsubscribePropertyChanged(user.Ptr);
        Assert.Equal("", Bridge.Void(User_Set_Phone(user.Ptr, login.Inputs.Text(null))).Events);
    }

    [Fact]
    public void B10_AnOperationRunsToItsResultAndARollbackUndoesChanges()
    {
        using var login = new Login();
        var operation = login.Get(Session_LoadFullTextIndexAsync(login.Session.Ptr));
        // The operation is started and then waited on. After that, IsDone must be true, and the
        // result read through the template getter must report the index loaded.
        Bridge.Void(AsyncOperation_Start(operation.Ptr));
        Bridge.Void(AsyncOperation_Wait(operation.Ptr));
        Assert.True(Bridge.Bool(AsyncOperation_Get_IsDone(operation.Ptr)).Value);
        Assert.True(Bridge.Bool(FullTextIndex_CheckIsLoaded(login.Get(AsyncOperationTemplate_Get_Result(operation.Ptr)).Ptr)).Value);
        var user = Jobs.CurrentUser(login);
        var transaction = login.Get(SessionObjects_StartTransaction(login.Objects.Ptr));
        Bridge.Void(User_Set_FirstName(user.Ptr, login.Inputs.Text("Changed")));
        // The first name changed inside the transaction must be back after Rollback, at the value
        // B5 restores.
        Assert.True(Bridge.Void(Transaction_Rollback(transaction.Ptr)).Value);
        Assert.Equal("Anna", Bridge.Text(User_Get_FirstName(user.Ptr)).Value);
    }

    [Fact]
    public void B11_ReleasingEverythingBringsTheCounterBack()
    {
        // The counter is read before anything is made, so any identifier the block leaves alive
        // shows up as a difference at the end.
        var start = GetAllocatedEntitiesCounter();
        // The extra identifiers map is freed by its own export; only its StorageTool entry is
        // checked.
        Assert.Equal(16432, Bridge.Take(GetExtraIdentifiersMap(), Bridge.ReadExtraIdentifiersMap, FreeExtraIdentifiersMapResult).Value["StorageTool"]);
        using (var inputs = new Inputs())
        {
            var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value;
            Assert.True(Bridge.Release(Bridge.Object(Session_Get_Objects(session.Ptr)).Value).Value);
            Assert.True(Bridge.Release(session).Value);
        }
        Assert.Equal(start, GetAllocatedEntitiesCounter());
    }

    [Fact]
    public void B11_AReleasedIdentifierIsAnErrorResult()
    {
        using var inputs = new Inputs();
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value;
        var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value;
        Bridge.Void(ReleaseIdentifier(storage.Ptr));
        // A getter on a released identifier gives 'Object not found' in Error instead of a value.
        Assert.Contains("Object not found", Bridge.Text(Storage_Get_Server(storage.Ptr)).Error);
        Bridge.Drop(storage);
        Bridge.Release(session);
    }

    [Fact]
    public void B12_RtfBecomesPlainText()
    {
        using var inputs = new Inputs();
        // Only the visible text is kept: the font table goes, and the bold group's text stays
        // inline.
        Assert.Equal("Hex bolt M8x40", Bridge.Text(RtfValueToPlainText(inputs.Text(@"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Hex bolt {\b M8}x40}"))).Value);
    }
}
