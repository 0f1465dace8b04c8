using CppBridgeHost;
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
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value;
        var hash = Bridge.Guid(Session_Get_SessionHash(session.Ptr)).Value;
        var restored = Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash))).Value;
        Assert.Equal(session.Id, restored.Id);
        Assert.Equal(75, session.Id.Cid);
        Assert.True(Bridge.Void(Session_Close(session.Ptr)).Value);
        Assert.False(Bridge.Bool(Session_Get_IsActive(session.Ptr)).Value);
        Bridge.Drop(restored);
        Bridge.Release(session);
    }

    [Fact]
    public void B1_WrongPasswordIsAnErrorResult()
    {
        using var inputs = new Inputs();
        var reply = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "wrong"), inputs.Definition(Jobs.Definition("Main"))));
        Assert.Null(reply.Value);
        Assert.Contains("Wrong password for user 'admin'", reply.Error);
    }

    [Fact]
    public void B2_ConnectionsAndStoragesAreKnownBeforeLogin()
    {
        var connection = Jobs.DefaultConnection();
        Assert.Equal("localhost", connection.Address);
        var definition = Assert.Single(Jobs.Definitions(connection), d => d.ServiceName == "Main");
        Assert.Equal("Parts library", definition.DisplayName);
        using var inputs = new Inputs();
        var storages = Bridge.Take(SessionFactory_GetConfiguration(inputs.Connection(connection)), Bridge.ReadConfiguration, FreeConfiguration).Value;
        Assert.Contains(storages, s => s.Id == definition.StorageId && s.ProviderType == "PostgreSql");
        Assert.True(Bridge.Take(SessionFactory_GetServiceConnection(), Bridge.ReadServiceConnection, FreeServiceConnection).Value.IsDefault);
        Assert.Equal(Environment.ProcessId, Bridge.Take(SessionFactory_GetClientConnectionInfo(), Bridge.ReadClient, FreeClientConnectionInfo).Value.ProcessId);
    }

    [Fact]
    public void B3_StorageToolMakesAStorageWhoseFactsCanBeRead()
    {
        using var inputs = new Inputs();
        var configuration = new StorageInfo(Guid.NewGuid(), "TestStorage", "MsSql", "localhost", 1433, "test_db", "dbo", "owner", "secret", false);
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
        StorageTool_DeleteStorage(tool.Ptr);
        Bridge.Release(tool);
        Assert.DoesNotContain(Jobs.Definitions(Jobs.DefaultConnection()), d => d.ServiceName == "TestStorage");
    }

    [Fact]
    public void B11_ReleasingEverythingBringsTheCounterBack()
    {
        var start = GetAllocatedEntitiesCounter();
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
        Assert.Contains("Object not found", Bridge.Text(Storage_Get_Server(storage.Ptr)).Error);
        Bridge.Drop(storage);
        Bridge.Release(session);
    }

    [Fact]
    public void B12_RtfBecomesPlainText()
    {
        using var inputs = new Inputs();
        Assert.Equal("Hex bolt M8x40", Bridge.Text(RtfValueToPlainText(inputs.Text(@"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Hex bolt {\b M8}x40}"))).Value);
    }
}
