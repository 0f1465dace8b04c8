// Plays the native C++ program that hosts part 001: one method per job, each calling the exports
// through function pointers (Exports) and reading and freeing every result (Bridge).
using CppBridgeHost;
using static CppBridgeHost.Exports;

unsafe
{
    Discover();
    OpenSession();
    AdministerStorage();
    RtfToPlainText();
    ReleaseAndCount();

    // B2: connections and storages, before any login.
    static void Discover()
    {
        Title("B2 Discover connections and storages before login");
        var connection = Jobs.DefaultConnection();
        Console.WriteLine($"default connection: {connection}");
        Console.WriteLine($"service connection: {Bridge.Take(SessionFactory_GetServiceConnection(), Bridge.ReadServiceConnection, FreeServiceConnection)}");
        Console.WriteLine($"client: {Bridge.Take(SessionFactory_GetClientConnectionInfo(), Bridge.ReadClient, FreeClientConnectionInfo)}");
        using var inputs = new Inputs();
        foreach (var definition in Jobs.Definitions(connection)) Console.WriteLine($"session definition: {definition}");
        var configuration = Bridge.Take(SessionFactory_GetConfiguration(inputs.Connection(connection)), Bridge.ReadConfiguration, FreeConfiguration);
        foreach (var storage in configuration.Value ?? []) Console.WriteLine($"configured storage: {storage}");
    }

    // B1: log in with a user account and a session definition, restore, close.
    static void OpenSession()
    {
        Title("B1 Open, restore and close a session");
        using var inputs = new Inputs();
        var definition = inputs.Definition(Jobs.Definition("Main"));
        Console.WriteLine($"login admin / wrong password: {Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "wrong"), definition))}");
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), definition)).Value!;
        Console.WriteLine($"login admin / admin: session {session}");
        var security = Bridge.Object(Session_Get_SecurityManager(session.Ptr)).Value!;
        var user = Bridge.Object(SecurityManager_Get_CurrentUser(security.Ptr)).Value!;
        Console.WriteLine($"current user: {Bridge.Text(User_Get_Login(user.Ptr))}");
        var hash = Bridge.Guid(Session_Get_SessionHash(session.Ptr)).Value;
        Console.WriteLine($"session hash {hash}, remembered: {Bridge.Bool(SessionFactory_IsSessionRemembered(inputs.Guid(hash)))}");
        var restored = Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash))).Value!;
        Console.WriteLine($"restored: {restored}, same session: {restored.Id.Equals(session.Id)}");
        SubscribeSessionClosed(session.Ptr);
        Console.WriteLine($"close: {Bridge.Void(Session_Close(session.Ptr))}");
        Console.WriteLine($"active after close: {Bridge.Bool(Session_Get_IsActive(session.Ptr))}");
        Console.WriteLine($"forget: {Bridge.Void(SessionFactory_ForgetSession(inputs.Guid(hash)))}");
        Console.WriteLine($"restore forgotten hash: {Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash)))}");
        Bridge.Drop(restored);
        Bridge.Drop(security);
        Bridge.Drop(user);
        Console.WriteLine($"release session: {Bridge.Release(session)}");
    }

    // B3: make a storage with the storage tool, log in to it and read its facts.
    static void AdministerStorage()
    {
        Title("B3 Storage administration and storage facts");
        using var inputs = new Inputs();
        var configuration = new StorageInfo(Guid.NewGuid(), "Scratch", "MsSql", "localhost", 1433, "scratch", "dbo", "owner", "secret", false);
        var tool = Bridge.Take<Handle?>(SessionFactory_CreateStorageTool(inputs.Connection(Jobs.DefaultConnection()), inputs.Storage(configuration)), Bridge.Keep, FreeStorageTool).Value!;
        Console.WriteLine($"storage tool: {tool}");
        StorageTool_CreateBlankDatabase(tool.Ptr);
        StorageTool_CreateStorage(tool.Ptr);
        Console.WriteLine($"storages: {string.Join(", ", Jobs.Definitions(Jobs.DefaultConnection()).Select(d => d.ServiceName))}");
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("owner", "secret"), inputs.Definition(Jobs.Definition("Scratch")))).Value!;
        var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value!;
        Console.WriteLine($"storage {storage}: version {Bridge.Text(Storage_Get_Version(storage.Ptr))}, created {Bridge.Date(Storage_Get_DateOfCreation(storage.Ptr))}");
        Console.WriteLine($"  server {Bridge.Text(Storage_Get_Server(storage.Ptr))}, port {Bridge.Int(Storage_Get_Port(storage.Ptr))}, database {Bridge.Text(Storage_Get_Database(storage.Ptr))}, DBMS {Bridge.Text(Storage_Get_DbmsType(storage.Ptr))}");
        Console.WriteLine($"  set component library: {Bridge.Void(Storage_Set_ComponentLibrary(storage.Ptr, inputs.Text("Fasteners")))}");
        Console.WriteLine($"  component library {Bridge.Text(Storage_Get_ComponentLibrary(storage.Ptr))}, auto-create part {Bridge.Byte(Storage_Get_DoAutoCreatePart(storage.Ptr))}");
        var patch = Bridge.Object(Storage_CreateDataPatch(storage.Ptr, inputs.Text("2024.1 materials"), inputs.Text("Adds the material catalog"))).Value!;
        Console.WriteLine($"data patch {patch}: apply {Bridge.Void(DataPatch_Apply(patch.Ptr))}, applied {Bridge.Bool(DataPatch_Get_Applied(patch.Ptr))}, product version {Bridge.Text(DataPatch_Get_ProductVersion(patch.Ptr))}");
        Console.WriteLine($"  apply again: {Bridge.Void(DataPatch_Apply(patch.Ptr))}");
        var patches = Bridge.Object(Storage_Get_AllDataPatches(storage.Ptr)).Value!;
        Console.WriteLine($"  all data patches: {Bridge.Int(ApiReadOnlyCollection_GetCount(patches.Ptr))}");
        Bridge.Drop(patches);
        Bridge.Drop(patch);
        Bridge.Drop(storage);
        Console.WriteLine($"release session: {Bridge.Release(session)}");
        StorageTool_DropSchema(tool.Ptr, inputs.Text("dbo"));
        StorageTool_DeleteStorage(tool.Ptr);
        StorageTool_Dispose(tool.Ptr);
        Console.WriteLine($"release storage tool: {Bridge.Release(tool)}");
        Console.WriteLine($"storages: {string.Join(", ", Jobs.Definitions(Jobs.DefaultConnection()).Select(d => d.ServiceName))}");
    }

    // B12: RTF to plain text.
    static void RtfToPlainText()
    {
        Title("B12 RTF to plain text");
        using var inputs = new Inputs();
        const string rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\pard Hex bolt {\b M8}x40\par DIN 933\par}";
        Console.WriteLine($"{rtf}\n  -> {Bridge.Text(RtfValueToPlainText(inputs.Text(rtf)))}");
    }

    // B11: release every identifier, and the allocation counter returns to where it started.
    static void ReleaseAndCount()
    {
        Title("B11 Release identifiers and count allocations");
        var start = GetAllocatedEntitiesCounter();
        Console.WriteLine($"allocated at start: {start}");
        var map = Bridge.Take(GetExtraIdentifiersMap(), Bridge.ReadExtraIdentifiersMap, FreeExtraIdentifiersMapResult).Value!;
        Console.WriteLine($"extra identifiers map: {map.Count} classes, {string.Join(", ", map.Where(p => p.Value >= 16430).Select(p => $"{p.Key}={p.Value}"))}");
        using (var inputs = new Inputs())
        {
            var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value!;
            var objects = Bridge.Object(Session_Get_Objects(session.Ptr)).Value!;
            var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value!;
            var held = Session_Get_Storage(session.Ptr);
            Console.WriteLine($"allocated while inputs and a result are held: {GetAllocatedEntitiesCounter()}");
            Bridge.Drop(Bridge.Object(held).Value);
            Console.WriteLine($"release objects {objects}: {Bridge.Release(objects)}");
            Console.WriteLine($"release storage {storage}: {Bridge.Void(ReleaseIdentifier(storage.Ptr))}");
            Console.WriteLine($"read the released storage's server: {Bridge.Text(Storage_Get_Server(storage.Ptr))}");
            Bridge.Drop(storage);
            Console.WriteLine($"release session {session}: {Bridge.Release(session)}");
        }
        Console.WriteLine($"allocated at end: {GetAllocatedEntitiesCounter()} (start {start})");
    }

    static void Title(string title) => Console.WriteLine($"\n== {title} ==");
}

// Small calls that several jobs share.
public static unsafe class Jobs
{
    public static ConnectionInfo DefaultConnection() =>
        Bridge.Take(SessionFactory_GetDefaultConnection(), Bridge.ReadConnection, FreeConnection).Value;

    public static List<DefinitionInfo> Definitions(ConnectionInfo connection)
    {
        using var inputs = new Inputs();
        return Bridge.Take(SessionFactory_GetSessionDefinitions(inputs.Connection(connection)), Bridge.ReadDefinitions, FreeSessionDefinitionsArrayStruct).Value ?? [];
    }

    public static DefinitionInfo Definition(string storage) => Definitions(DefaultConnection()).Single(d => d.ServiceName == storage);
}
