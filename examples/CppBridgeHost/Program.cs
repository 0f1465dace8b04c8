// Plays the native C++ program that hosts part 001: one method per job, each calling the exports
// through function pointers (Exports) and reading and freeing every result (Bridge).
using CppBridgeHost;
using static CppBridgeHost.Exports;

unsafe
{
    // The jobs run in this order, not in label order: B12 comes before B11, so the allocation
    // count in ReleaseAndCount is taken last, after every other job has finished. Discover runs
    // first because it works without any session.
    Discover();
    OpenSession();
    AdministerStorage();
    Navigate();
    ReadAndWriteProperties();
    CreateAndDelete();
    TypedValues();
    WalkCollections();
    Events();
    AsyncAndTransactions();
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
        // The Inputs object lives until the method returns, so the connection input built from it
        // is still usable when SessionFactory_GetConfiguration reads it.
        using var inputs = new Inputs();
        foreach (var definition in Jobs.Definitions(connection)) Console.WriteLine($"session definition: {definition}");
        var configuration = Bridge.Take(SessionFactory_GetConfiguration(inputs.Connection(connection)), Bridge.ReadConfiguration, FreeConfiguration);
        // A configuration with no Value prints no storages instead of throwing.
        foreach (var storage in configuration.Value ?? []) Console.WriteLine($"configured storage: {storage}");
    }

    // B1: log in with a user account and a session definition, restore, close.
    static void OpenSession()
    {
        Title("B1 Open, restore and close a session");
        using var inputs = new Inputs();
        var definition = inputs.Definition(Jobs.Definition("Main"));
        // The whole result is printed, not its Value, so whatever the failed login returns is
        // shown as is.
        Console.WriteLine($"login admin / wrong password: {Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "wrong"), definition))}");
        // The `.Value!` assumes the admin/admin login succeeds; the session handle is used by
        // every later step of this job.
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), definition)).Value!;
        Console.WriteLine($"login admin / admin: session {session}");
        var security = Bridge.Object(Session_Get_SecurityManager(session.Ptr)).Value!;
        var user = Bridge.Object(SecurityManager_Get_CurrentUser(security.Ptr)).Value!;
        Console.WriteLine($"current user: {Bridge.Text(User_Get_Login(user.Ptr))}");
        // The hash is read once and fed back three times through inputs.Guid: for
        // IsSessionRemembered, RestoreSession and ForgetSession.
        var hash = Bridge.Guid(Session_Get_SessionHash(session.Ptr)).Value;
        Console.WriteLine($"session hash {hash}, remembered: {Bridge.Bool(SessionFactory_IsSessionRemembered(inputs.Guid(hash)))}");
        var restored = Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash))).Value!;
        // Two sessions are compared by Id, not by handle, because the restored handle is a
        // separate result from the original.
        Console.WriteLine($"restored: {restored}, same session: {restored.Id.Equals(session.Id)}");
        // The subscription is made on the same pointer that is closed next. That pointer is still
        // used afterwards for IsActive and the final Release.
        SubscribeSessionClosed(session.Ptr);
        Console.WriteLine($"close: {Bridge.Void(Session_Close(session.Ptr))}");
        Console.WriteLine($"active after close: {Bridge.Bool(Session_Get_IsActive(session.Ptr))}");
        Console.WriteLine($"forget: {Bridge.Void(SessionFactory_ForgetSession(inputs.Guid(hash)))}");
        // This call runs after ForgetSession on the same hash, and its full result is printed so
        // the outcome after forgetting is visible.
        Console.WriteLine($"restore forgotten hash: {Bridge.Object(SessionFactory_RestoreSession(inputs.Guid(hash)))}");
        // The restored, security and user handles are dropped before the session itself is
        // released at the end.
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
        // A new Guid is made on each run. The owner/secret pair given here is the account used to
        // log in at the Scratch definition further down.
        var configuration = new StorageInfo(Guid.NewGuid(), "Scratch", "MsSql", "localhost", 1433, "scratch", "dbo", "owner", "secret", false);
        // Bridge.Keep with FreeStorageTool keeps the tool as a handle. It is used for every
        // storage-tool call until it is released at the end of this job.
        var tool = Bridge.Take<Handle?>(SessionFactory_CreateStorageTool(inputs.Connection(Jobs.DefaultConnection()), inputs.Storage(configuration)), Bridge.Keep, FreeStorageTool).Value!;
        Console.WriteLine($"storage tool: {tool}");
        // The blank database is created before the storage on it. The teardown below runs the
        // other way round: drop the schema, delete the storage, then dispose the tool.
        StorageTool_CreateBlankDatabase(tool.Ptr);
        StorageTool_CreateStorage(tool.Ptr);
        Console.WriteLine($"storages: {string.Join(", ", Jobs.Definitions(Jobs.DefaultConnection()).Select(d => d.ServiceName))}");
        // Jobs.Definition("Scratch") only finds the definition once the two calls above have made
        // the storage; Single throws otherwise.
        var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("owner", "secret"), inputs.Definition(Jobs.Definition("Scratch")))).Value!;
        var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value!;
        Console.WriteLine($"storage {storage}: version {Bridge.Text(Storage_Get_Version(storage.Ptr))}, created {Bridge.Date(Storage_Get_DateOfCreation(storage.Ptr))}");
        Console.WriteLine($"  server {Bridge.Text(Storage_Get_Server(storage.Ptr))}, port {Bridge.Int(Storage_Get_Port(storage.Ptr))}, database {Bridge.Text(Storage_Get_Database(storage.Ptr))}, DBMS {Bridge.Text(Storage_Get_DbmsType(storage.Ptr))}");
        Console.WriteLine($"  set component library: {Bridge.Void(Storage_Set_ComponentLibrary(storage.Ptr, inputs.Text("Fasteners")))}");
        Console.WriteLine($"  component library {Bridge.Text(Storage_Get_ComponentLibrary(storage.Ptr))}, auto-create part {Bridge.Byte(Storage_Get_DoAutoCreatePart(storage.Ptr))}");
        var patch = Bridge.Object(Storage_CreateDataPatch(storage.Ptr, inputs.Text("2024.1 materials"), inputs.Text("Adds the material catalog"))).Value!;
        Console.WriteLine($"data patch {patch}: apply {Bridge.Void(DataPatch_Apply(patch.Ptr))}, applied {Bridge.Bool(DataPatch_Get_Applied(patch.Ptr))}, product version {Bridge.Text(DataPatch_Get_ProductVersion(patch.Ptr))}");
        // Applying the same patch a second time prints whatever result the repeated call gives.
        Console.WriteLine($"  apply again: {Bridge.Void(DataPatch_Apply(patch.Ptr))}");
        var patches = Bridge.Object(Storage_Get_AllDataPatches(storage.Ptr)).Value!;
        Console.WriteLine($"  all data patches: {Bridge.Int(ApiReadOnlyCollection_GetCount(patches.Ptr))}");
        // Patches, patch and storage are dropped before the session they came from is released.
        Bridge.Drop(patches);
        Bridge.Drop(patch);
        Bridge.Drop(storage);
        Console.WriteLine($"release session: {Bridge.Release(session)}");
        StorageTool_DropSchema(tool.Ptr, inputs.Text("dbo"));
        StorageTool_DeleteStorage(tool.Ptr);
        // StorageTool_Dispose runs before Bridge.Release, so the tool is disposed while its handle
        // is still held.
        StorageTool_Dispose(tool.Ptr);
        Console.WriteLine($"release storage tool: {Bridge.Release(tool)}");
        // The storage list is printed again after deletion, for comparison with the list printed
        // after creation.
        Console.WriteLine($"storages: {string.Join(", ", Jobs.Definitions(Jobs.DefaultConnection()).Select(d => d.ServiceName))}");
    }

    // B4: objects by location, id and code; the concept tree walked from its root.
    static void Navigate()
    {
        Title("B4 Navigate and locate");
        using var login = new Login();
        // The tuple only gives short local names to the objects pointer and the Inputs that belong
        // to the Login. Handles taken through login.Get in this job are not dropped one by one;
        // they stay with the Login, which is disposed when the method returns.
        var (objects, inputs) = (login.Objects.Ptr, login.Inputs);
        var bolt = login.Get(SessionObjects_Locate(objects, inputs.Text(Jobs.BoltM8)));
        var location = Bridge.Text(LocateableApiObject_GetDefaultLocation(bolt.Ptr)).Value;
        Console.WriteLine($"locate {Jobs.BoltM8}: {Jobs.Name(bolt)}, default location {location}");
        // The default location read above is located again, and the two objects are compared by
        // Id.
        Console.WriteLine($"  located by it: same object {login.Get(SessionObjects_Locate(objects, inputs.Text(location))).Id.Equals(bolt.Id)}");
        // Locating a location no object has prints the whole result, so a failure shows as the
        // result rather than as an exception here.
        Console.WriteLine($"locate {Jobs.Unknown}: {login.Object(SessionObjects_Locate(objects, inputs.Text(Jobs.Unknown)))}");
        // The same unknown location is located with option value 1 passed to
        // SessionObjects_LocateByOptions, and that result is printed.
        Console.WriteLine($"  with LocateOptions.Try: {login.Object(SessionObjects_LocateByOptions(objects, inputs.Text(Jobs.Unknown), 1))}");
        Console.WriteLine($"by code FASTENER: {Jobs.Name(login.Get(SessionObjects_GetByCode(objects, inputs.Text("FASTENER"))))}");
        Console.WriteLine($"by id {Jobs.NutId}: {Jobs.Name(login.Get(SessionObjects_GetByObjectId(objects, inputs.Guid(Jobs.NutId))))}");
        Console.WriteLine($"all concepts: {Bridge.Int(ApiReadOnlyCollection_GetCount(login.Get(SessionObjects_Get_AllConcepts(objects)).Ptr))}, concept tree:");
        // A classification tree is created, its root node is taken, and the walk starts at depth 1
        // so the root is already indented.
        Walk(login, login.Get(Tree_Get_RootNode(login.Get(SessionObjects_CreateConceptClassificationTree(objects)).Ptr)), 1);
    }

    // Prints a node's display name, then recurses into each child with one more level of depth.
    static void Walk(Login login, Handle node, int depth)
    {
        // The indentation is two spaces per level: the root at depth 1 gets 2 spaces, its children
        // 4, their children 6.
        Console.WriteLine($"{new string(' ', 2 * depth)}{Bridge.Text(TreeNode_Get_DisplayName(node.Ptr)).Value}");
        // Asking for a range from 0 with int.MaxValue requests every child in one call. Each child
        // comes back through login.Range, so it stays with the Login.
        foreach (var child in login.Range(ApiReadOnlyCollection_GetRange(login.Get(TreeNode_Get_Children(node.Ptr)).Ptr, 0, int.MaxValue)).Value)
            Walk(login, child, depth + 1);
    }

    // B5: a user's first name written and read back.
    static void ReadAndWriteProperties()
    {
        Title("B5 Read and write properties");
        using var login = new Login();
        // Jobs.CurrentUser goes through the session's security manager, and both handles stay with
        // the Login.
        var user = Jobs.CurrentUser(login);
        Console.WriteLine($"first name: {Bridge.Text(User_Get_FirstName(user.Ptr))}");
        // Each setter's result is printed next to the getter call that follows, so the write can
        // be checked against the read.
        Console.WriteLine($"set first name Anya: {Bridge.Void(User_Set_FirstName(user.Ptr, login.Inputs.Text("Anya")))}");
        Console.WriteLine($"first name: {Bridge.Text(User_Get_FirstName(user.Ptr))}");
        // A second write changes the first name again, and the value is read straight back to
        // confirm it.
        Console.WriteLine($"set it back: {Bridge.Void(User_Set_FirstName(user.Ptr, login.Inputs.Text("Anna")))}, first name {Bridge.Text(User_Get_FirstName(user.Ptr))}");
    }

    // B6: a concept created under another, a sub-concept under it, both deleted.
    static void CreateAndDelete()
    {
        Title("B6 Create and delete objects");
        using var login = new Login();
        var (objects, inputs) = (login.Objects.Ptr, login.Inputs);
        // The all-concepts handle is taken once, before anything is created. Jobs.Count reads its
        // count again at each print, so later lines show the count as it stands at that moment.
        var all = login.Get(SessionObjects_Get_AllConcepts(objects));
        var fastener = login.Get(SessionObjects_GetByCode(objects, inputs.Text("FASTENER")));
        // The concept is created under the FASTENER concept, with 0 passed for the two trailing
        // arguments.
        var washer = login.Get(SessionObjects_CreateConceptByCodeAndSuperConceptAndDescriptionAndIdAndStorageType(objects, inputs.Text("Washer"), inputs.Text("WASHER"), fastener.Ptr, inputs.Text("Flat washers"), 0, 0));
        Console.WriteLine($"created {Jobs.Name(washer)} under {Jobs.Name(login.Get(Concept_Get_SuperConcept(washer.Ptr)))}: all concepts {Jobs.Count(all)}, Fastener's sub-concepts {Jobs.Count(login.Get(Concept_Get_SubConcepts(fastener.Ptr)))}");
        var spring = login.Get(Concept_CreateSubConcept(washer.Ptr, inputs.Text("Spring washer")));
        Console.WriteLine($"created {Jobs.Name(spring)} under Washer: all concepts {Jobs.Count(all)}");
        // The same name and code are created again, this time with 0 for the super-concept and the
        // other arguments. The whole result is printed.
        Console.WriteLine($"create WASHER again: {login.Object(SessionObjects_CreateConceptByCodeAndSuperConceptAndDescriptionAndIdAndStorageType(objects, inputs.Text("Washer"), inputs.Text("WASHER"), 0, 0, 0, 0))}");
        // After the delete, the sub-concept's IsValid and the live count of all concepts are
        // printed in the same line.
        Console.WriteLine($"delete Washer with its sub-concepts: {Bridge.Void(Concept_DeleteWithSubConcepts(washer.Ptr))}, Spring washer valid {Bridge.Bool(ApiEntity_IsValid(spring.Ptr))}, all concepts {Jobs.Count(all)}");
    }

    // B7: two property definitions given to the Bolt concept, values assigned to bolts, the pack read.
    static void TypedValues()
    {
        Title("B7 Typed property values");
        using var login = new Login();
        var (objects, inputs) = (login.Objects.Ptr, login.Inputs);
        var group = login.Get(PropDefCatalog_CreatePropDefGroup(login.Get(SessionObjects_Get_PropDefCatalog(objects)).Ptr, inputs.Text("Dimensions")));
        var length = login.Get(PropDefGroup_CreateDoublePropertyDefinition(group.Ptr, inputs.Text("Length")));
        var material = login.Get(PropDefGroup_CreateStringPropertyDefinition(group.Ptr, inputs.Text("Material")));
        var concept = login.Get(SessionObjects_GetByCode(objects, inputs.Text("BOLT")));
        // For each definition, a property source is first created on the BOLT concept, then looked
        // up again by that definition. ToArray runs the lazy Select exactly once, so each source
        // is created only once. The order [length, material] is the order in which the pack lists
        // values below.
        var qualifiers = new[] { length, material }.Select(definition =>
        {
            login.Get(Contract_CreatePropertySourceByDefinition(concept.Ptr, definition.Ptr));
            return login.Get(Concept_GetConceptPropertySourceByPropertyDefinition(concept.Ptr, definition.Ptr));
        }).ToArray();
        // The three bolt locations are located in order, so bolts[0] is M8, bolts[1] is M10 and
        // bolts[2] is M12.
        var bolts = new[] { Jobs.BoltM8, Jobs.BoltM10, Jobs.BoltM12 }.Select(l => login.Get(SessionObjects_Locate(objects, inputs.Text(l)))).ToArray();
        // Only bolts[0] and bolts[1] get a Length (40 and 50). bolts[2] gets no Length at all.
        var value = login.Get(DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue(length.Ptr, bolts[0].Ptr, concept.Ptr, 40));
        Console.WriteLine($"Length of {Jobs.Name(bolts[0])} := 40, read back {Bridge.Double(DoublePropertyValueData_Get_Value(value.Ptr))}");
        login.Get(DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue(length.Ptr, bolts[1].Ptr, concept.Ptr, 50));
        var steel = login.Get(StringPropertyDefinition_CreateStringPropertyValueData(material.Ptr, inputs.Text("steel 8.8")));
        // The string value data is created separately and then assigned through the generic
        // PropertyOwner call. Its full result is printed.
        Console.WriteLine($"Material of {Jobs.Name(bolts[0])} := steel 8.8 (value data {steel}): {login.Object(PropertyOwner_AssignPropertyValue(bolts[0].Ptr, material.Ptr, concept.Ptr, steel.Ptr))}");
        // The value is read back by the text "Material" rather than by the definition handle.
        Console.WriteLine($"  read by code: {Bridge.Text(StringPropertyValueData_Get_Value(login.Get(PropertyOwner_GetPropertyValue(bolts[0].Ptr, inputs.Text("Material"))).Ptr))}");
        // String value data is assigned to the double Length definition, and the whole result is
        // printed.
        Console.WriteLine($"Length := the text value: {login.Object(PropertyOwner_AssignPropertyValue(bolts[0].Ptr, length.Ptr, concept.Ptr, steel.Ptr))}");
        // One call asks for the values of all three bolts under both qualifiers. Bridge.Pack
        // returns either an Error or a Value mapping each owner to its list of values.
        var pack = Bridge.Pack(SessionObjects_GetPropertyValues(objects, inputs.Array(bolts), inputs.Array(qualifiers)));
        Console.WriteLine($"values pack: {pack.Error ?? $"{pack.Value.Count} owners"}");
        // A pack with no Value gives an empty loop, after the error has been printed above.
        foreach (var (owner, values) in pack.Value ?? [])
        {
            // Every qualifier, value and owner handle in the pack is handed to the Login to track.
            // When an owner has no values, only the owner is tracked.
            login.Track(values?.SelectMany(v => new[] { v.Qualifier, v.Value }).Append(owner) ?? [owner]);
            // The index picks the reader: i == 0 is the Length qualifier and is read as a double,
            // and any later entry is read as text. This matches the order of the qualifiers array.
            // A null value prints "none".
            Console.WriteLine($"  {Jobs.Name(owner)}: " + (values == null ? "no values" : string.Join(", ", values.Select((v, i) =>
                $"{Bridge.Text(AbsoluteCodeableApiObject_Get_AbsoluteCode(v.Qualifier.Ptr)).Value} = " +
                (v.Value == null ? "none" : i == 0 ? $"{Bridge.Double(DoublePropertyValueData_Get_Value(v.Value.Ptr)).Value}" : Bridge.Text(StringPropertyValueData_Get_Value(v.Value.Ptr)).Value)))));
        }
    }

    // B8: the concepts read two at a time, and the users.
    static void WalkCollections()
    {
        Title("B8 Walk collections");
        using var login = new Login();
        var concepts = login.Get(SessionObjects_Get_AllConcepts(login.Objects.Ptr));
        // The count is read once, before the loop, and sets where the paging stops.
        var count = Bridge.Int(ApiReadOnlyCollection_GetCount(concepts.Ptr)).Value;
        Console.WriteLine($"all concepts: {count}");
        // The loop pages two at a time. With 5 concepts it asks from 0, 2 and 4, two items each
        // time.
        for (var index = 0; index < count; index += 2)
            Console.WriteLine($"  from {index}: {string.Join(", ", login.Range(ApiReadOnlyCollection_GetRange(concepts.Ptr, index, 2)).Value.Select(Jobs.Name))}");
        // This asks for 10 items starting at the last index, and prints how many actually came
        // back.
        Console.WriteLine($"  from {count - 1}, 10 asked: {login.Range(ApiReadOnlyCollection_GetRange(concepts.Ptr, count - 1, 10)).Value.Count} given");
        var users = login.Get(SecurityManager_Get_AllUsers(login.Get(Session_Get_SecurityManager(login.Session.Ptr)).Ptr));
        // All users are requested in one range, and each user's login is read as text.
        Console.WriteLine($"users: {string.Join(", ", login.Range(ApiReadOnlyCollection_GetRange(users.Ptr, 0, int.MaxValue)).Value.Select(u => Bridge.Text(User_Get_Login(u.Ptr)).Value))}");
    }

    // B9: events of a user, the concept list and a concept, read from the next results.
    static void Events()
    {
        Title("B9 Events");
        using var login = new Login();
        var (objects, inputs) = (login.Objects.Ptr, login.Inputs);
        var user = Jobs.CurrentUser(login);
        var concepts = login.Get(SessionObjects_Get_AllConcepts(objects));
        // Subscriptions are made before the changes they are meant to observe: a property change
        // on the user, and a collection change on the concept list.
        SubscribePropertyChanged(user.Ptr);
        SubscribeCollectionChanged(concepts.Ptr);
        Console.WriteLine($"user {user}, concepts {concepts}");
        Console.WriteLine($"set the user's phone: {Bridge.Void(User_Set_Phone(user.Ptr, inputs.Text("+7 495 000-00-01")))}");
        // The concept is created through login.Object, so its result can be printed before
        // `.Value!` is used.
        var washer = login.Object(SessionObjects_CreateConcept(objects, inputs.Text("Washer")));
        Console.WriteLine($"create concept Washer: {washer}");
        // The deletion subscription is made on the new concept just before that concept is
        // deleted.
        SubscribeObjectDeleted(washer.Value!.Ptr);
        Console.WriteLine($"delete it: {Bridge.Void(Concept_DeleteWithSubConcepts(washer.Value.Ptr))}");
        UnsubscribePropertyChanged(user.Ptr);
        UnsubscribeCollectionChanged(concepts.Ptr);
        // inputs.Text(null) passes null text to clear the phone. This happens after both
        // unsubscribes, and CheckEvents is called after that.
        Console.WriteLine($"unsubscribed; clear the phone: {Bridge.Void(User_Set_Phone(user.Ptr, inputs.Text(null)))}, check events: {Bridge.Void(CheckEvents())}");
    }

    // B10: the full-text index loaded by an asynchronous operation; a transaction committed and one rolled back.
    static void AsyncAndTransactions()
    {
        Title("B10 Async operations and transactions");
        using var login = new Login();
        var (objects, inputs) = (login.Objects.Ptr, login.Inputs);
        // The asynchronous operation is obtained first, and its finish subscription is made before
        // Start.
        var operation = login.Get(Session_LoadFullTextIndexAsync(login.Session.Ptr));
        SubscribeAsyncOperationFinish(operation.Ptr);
        Console.WriteLine($"operation {operation}: start {Bridge.Void(AsyncOperation_Start(operation.Ptr))}");
        // Wait is called before IsDone and Percent are read, and before the result is taken.
        Console.WriteLine($"  wait: {Bridge.Void(AsyncOperation_Wait(operation.Ptr))}");
        Console.WriteLine($"  done {Bridge.Bool(AsyncOperation_Get_IsDone(operation.Ptr))}, percent {Bridge.Int(AsyncOperation_Get_Percent(operation.Ptr))}");
        UnsubscribeAsyncOperationFinish(operation.Ptr);
        // The result is taken only after the finish subscription has been removed.
        var index = login.Get(AsyncOperationTemplate_Get_Result(operation.Ptr));
        Console.WriteLine($"  result: full-text index {index}, loaded {Bridge.Bool(FullTextIndex_CheckIsLoaded(index.Ptr))}");
        // The search results are read as one range, from 0 with int.MaxValue.
        var found = login.Range(ApiReadOnlyCollection_GetRange(login.Get(FullTextIndex_Search(index.Ptr, inputs.Text("bolt"))).Ptr, 0, int.MaxValue)).Value;
        Console.WriteLine($"  search 'bolt': {string.Join(", ", found.Select(Jobs.Name))}");

        var user = Jobs.CurrentUser(login);
        // The phone is set inside this transaction and then committed. The getter after that shows
        // the stored phone and whether the transaction is still active.
        var commit = login.Get(SessionObjects_StartTransaction(objects));
        Console.WriteLine($"transaction {commit}: phone := +7 495 000-00-02 {Bridge.Void(User_Set_Phone(user.Ptr, inputs.Text("+7 495 000-00-02")))}, commit {Bridge.Void(Transaction_Commit(commit.Ptr))}");
        Console.WriteLine($"  phone {Bridge.Text(User_Get_Phone(user.Ptr))}, active {Bridge.Bool(Transaction_IsActive(commit.Ptr))}");
        // Two changes are made in this second transaction, and both are rolled back. The getters
        // after the rollback show which values remain.
        var rollback = login.Get(SessionObjects_StartTransaction(objects));
        Console.WriteLine($"transaction {rollback}: first name := Changed {Bridge.Void(User_Set_FirstName(user.Ptr, inputs.Text("Changed")))}, phone := none {Bridge.Void(User_Set_Phone(user.Ptr, inputs.Text(null)))}");
        Console.WriteLine($"  roll back {Bridge.Void(Transaction_Rollback(rollback.Ptr))}: first name {Bridge.Text(User_Get_FirstName(user.Ptr))}, phone {Bridge.Text(User_Get_Phone(user.Ptr))}");
        // Commit is called on the rolled-back transaction, and its result is printed.
        Console.WriteLine($"  commit after the roll back: {Bridge.Void(Transaction_Commit(rollback.Ptr))}");
        // The phone left by the committed transaction is cleared again; the result of this call is
        // discarded.
        Bridge.Void(User_Set_Phone(user.Ptr, inputs.Text(null)));
    }

    // B12: RTF to plain text.
    static void RtfToPlainText()
    {
        Title("B12 RTF to plain text");
        using var inputs = new Inputs();
        // The verbatim string keeps each backslash literal, so RTF control words such as \par
        // reach the export unchanged.
        const string rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\pard Hex bolt {\b M8}x40\par DIN 933\par}";
        Console.WriteLine($"{rtf}\n  -> {Bridge.Text(RtfValueToPlainText(inputs.Text(rtf)))}");
    }

    // B11: release every identifier, and the allocation counter returns to where it started.
    static void ReleaseAndCount()
    {
        Title("B11 Release identifiers and count allocations");
        // The counter is read before anything in this job is allocated, and compared with the
        // reading at the end.
        var start = GetAllocatedEntitiesCounter();
        Console.WriteLine($"allocated at start: {start}");
        var map = Bridge.Take(GetExtraIdentifiersMap(), Bridge.ReadExtraIdentifiersMap, FreeExtraIdentifiersMapResult).Value!;
        // The printed count covers every class in the map, but only entries whose value is at
        // least 16430 are listed.
        Console.WriteLine($"extra identifiers map: {map.Count} classes, {string.Join(", ", map.Where(p => p.Value >= 16430).Select(p => $"{p.Key}={p.Value}"))}");
        using (var inputs = new Inputs())
        {
            var session = Bridge.Object(SessionFactory_CreateByUserAccountAndSessionDefinition(inputs.Account("admin", "admin"), inputs.Definition(Jobs.Definition("Main")))).Value!;
            var objects = Bridge.Object(Session_Get_Objects(session.Ptr)).Value!;
            var storage = Bridge.Object(Session_Get_Storage(session.Ptr)).Value!;
            // This raw result is deliberately left unwrapped, so the count printed next includes
            // it. It is wrapped and dropped right after the print.
            var held = Session_Get_Storage(session.Ptr);
            Console.WriteLine($"allocated while inputs and a result are held: {GetAllocatedEntitiesCounter()}");
            Bridge.Drop(Bridge.Object(held).Value);
            Console.WriteLine($"release objects {objects}: {Bridge.Release(objects)}");
            // The storage is released directly through ReleaseIdentifier, and its server is read
            // through the released pointer. The handle is then dropped with Bridge.Drop.
            Console.WriteLine($"release storage {storage}: {Bridge.Void(ReleaseIdentifier(storage.Ptr))}");
            Console.WriteLine($"read the released storage's server: {Bridge.Text(Storage_Get_Server(storage.Ptr))}");
            Bridge.Drop(storage);
            // The session is released last, after the objects and storage taken from it, and
            // before the Inputs block ends.
            Console.WriteLine($"release session {session}: {Bridge.Release(session)}");
        }
        // This final count is taken after the Inputs have been disposed, and is printed next to
        // the starting count.
        Console.WriteLine($"allocated at end: {GetAllocatedEntitiesCounter()} (start {start})");
    }

    // A blank line comes before each heading, which separates the jobs in the output.
    static void Title(string title) => Console.WriteLine($"\n== {title} ==");
}

// Small calls that several jobs share.
public static unsafe class Jobs
{
    /// <summary>
    /// The default connection is read with ReadConnection, and the result is freed with
    /// FreeConnection.
    /// </summary>
    public static ConnectionInfo DefaultConnection() =>
        Bridge.Take(SessionFactory_GetDefaultConnection(), Bridge.ReadConnection, FreeConnection).Value;

    public static List<DefinitionInfo> Definitions(ConnectionInfo connection)
    {
        using var inputs = new Inputs();
        // When the result has no Value, an empty list is returned, so callers can enumerate it
        // without a null check.
        return Bridge.Take(SessionFactory_GetSessionDefinitions(inputs.Connection(connection)), Bridge.ReadDefinitions, FreeSessionDefinitionsArrayStruct).Value ?? [];
    }

    /// <summary>
    /// Single throws when no definition, or more than one, has the given service name. A missing
    /// storage stops the job here.
    /// </summary>
    public static DefinitionInfo Definition(string storage) => Definitions(DefaultConnection()).Single(d => d.ServiceName == storage);

    // Content of the stand-in's storage.json: bolts by location, a concept by id, and a location nothing has.
    public const string BoltM8 = "BOSimple***Unknown:6b1d0e52-8c3f-4a97-b2e4-5f9a0c7d1e11";
    public const string BoltM10 = "BOSimple***Unknown:6b1d0e52-8c3f-4a97-b2e4-5f9a0c7d1e12";
    public const string BoltM12 = "BOSimple***Unknown:6b1d0e52-8c3f-4a97-b2e4-5f9a0c7d1e13";
    public const string Unknown = "BOSimple***Unknown:00000000-0000-0000-0000-0000000000ff";
    /// <summary>
    /// The id used by Navigate to fetch an object through SessionObjects_GetByObjectId.
    /// </summary>
    public static readonly Guid NutId = new("3f2a9c10-5b7e-4d21-9a6c-1e0b7d4c2a04");

    /// <summary>
    /// Returns null text when the name read gives no value.
    /// </summary>
    public static string? Name(Handle item) => Bridge.Text(AbleToHaveName_Get_Name(item.Ptr)).Value;

    public static int Count(Handle collection) => Bridge.Int(ApiReadOnlyCollection_GetCount(collection.Ptr)).Value;

    /// <summary>
    /// Both the security manager and the user pass through login.Get, so the caller drops neither
    /// of them.
    /// </summary>
    public static Handle CurrentUser(Login login) =>
        login.Get(SecurityManager_Get_CurrentUser(login.Get(Session_Get_SecurityManager(login.Session.Ptr)).Ptr));
}
