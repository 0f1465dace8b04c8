// The native program's side of the bridge: inputs built in native memory, every result struct
// read (value or error, and the six pending-event arrays) and freed through MemoryReleaser.
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace CppBridgeHost;

/// <summary>
/// Outcome of one bridge call: Value holds the read result, or the type's default when the call
/// failed, Error holds the formatted exception text or null, and Events holds the pending events
/// the result struct carried, joined into one string that is empty when there were none.
/// </summary>
public record Reply<T>(T Value, string? Error, string Events)
{
    /// <summary>
    /// Error wins over Value, and "none" covers a null value with no error. For example, Value 5
    /// with no error and Events "Deleted 3:17" prints as "5  [events: Deleted 3:17]".
    /// </summary>
    public override string ToString() => (Error ?? Value?.ToString() ?? "none") + (Events.Length > 0 ? $"  [events: {Events}]" : "");
}

// An object handle: the native program's own copy of the identifier a result carried.
public sealed record Handle(nint Ptr, Identifier Id)
{
    /// <summary>
    /// Id is the managed copy read when the handle was kept, so printing never touches native
    /// memory.
    /// </summary>
    public override string ToString() => $"object {Id.Cid}:{Id.Oid} (session {Id.SessionOid})";
}

/// <summary>
/// Managed copies of the bridge's connection and configuration structs, filled by the Read methods
/// below and written back to native memory by Inputs.
/// </summary>
public record ConnectionInfo(Guid Id, string? Name, string? DisplayName, string? Address, string? Port, int Timeout);
public record ServiceConnectionInfo(Guid Id, string? Name, string? Address, string? Port, string? Version, bool IsDefault, bool IsValid);
public record DefinitionInfo(Guid StorageId, string? ServiceName, string? DisplayName, ConnectionInfo Connection);
public record StorageInfo(Guid Id, string? Name, string? ProviderType, string? DataSource, int Port, string? InitialCatalog, string? SchemaName, string? UserName, string? Password, bool IntegratedSecurity);
public record ClientInfo(int ProcessId, string? ProcessName, string? UserName, string? MachineName);

/// <summary>
/// Readers for the result structs the exports return. Each reader copies everything it needs into
/// managed values before calling the releaser, because the struct and what it points to cannot be
/// read after the release.
/// </summary>
public static unsafe class Bridge
{
    // Reads an IntPtr result; on success reads its value, then frees it with the matching releaser.
    public static Reply<T> Take<T>(nint result, Func<nint, T> read, delegate* unmanaged<nint, void> free)
    {
        // The value, the error text and the events are all read before the struct is freed.
        var r = Marshal.PtrToStructure<IntPtrResultStruct>(result);
        // The value is read only when the exception pointer is zero and the result pointer is
        // non-zero. A failed or empty call therefore leaves Value at its default: null for handles
        // and strings, Guid.Empty for a Guid.
        var reply = new Reply<T>(r.Exception == 0 && r.Result != 0 ? read(r.Result) : default!, Error(r.Exception), Events(r));
        (r.Exception == 0 ? free : Exports.FreeIntPtrResultForException)(result);
        return reply;
    }

    /// <summary>
    /// Keep copies the identifier in the result, so the Handle outlives the freed result and must
    /// later be dropped or released.
    /// </summary>
    public static Reply<Handle?> Object(nint result) => Take<Handle?>(result, Keep, Exports.FreeApiObjectStruct);
    public static Reply<string?> Text(nint result) => Take(result, StringTransfer.GetStringByPtr, Exports.FreeString);
    public static Reply<Guid> Guid(nint result) => Take(result, GuidTransfer.GetGuidByPtr, Exports.FreeGuid);

    /// <summary>
    /// The DateTime is rebuilt from its ticks and its kind. The kind number is cast to
    /// DateTimeKind, so it must match that enum's values.
    /// </summary>
    public static Reply<DateTime> Date(nint result) => Take(result, p =>
    {
        var date = Marshal.PtrToStructure<DateTimeStruct>(p);
        return new DateTime(date.Ticks, (DateTimeKind)date.Kind);
    }, Exports.FreeDateTime);

    /// <summary>
    /// Byte, Int and Double results carry the value inline in their own struct type rather than
    /// behind a pointer. Each therefore has its own pair of releasers and needs no reader delegate,
    /// and on failure Value is whatever the struct's Result field holds.
    /// </summary>
    public static Reply<byte> Byte(nint result)
    {
        var r = Marshal.PtrToStructure<ByteResultStruct>(result);
        var reply = new Reply<byte>(r.Result, Error(r.Exception), Events(r));
        (r.Exception == 0 ? Exports.FreeByteResult : Exports.FreeByteResultForException)(result);
        return reply;
    }

    public static Reply<bool> Bool(nint result)
    {
        // A bool travels as a byte result: any non-zero byte is true, so 1 and 255 both give true.
        var reply = Byte(result);
        return new Reply<bool>(reply.Value != 0, reply.Error, reply.Events);
    }

    public static Reply<int> Int(nint result)
    {
        var r = Marshal.PtrToStructure<IntResultStruct>(result);
        var reply = new Reply<int>(r.Result, Error(r.Exception), Events(r));
        (r.Exception == 0 ? Exports.FreeIntResult : Exports.FreeIntResultForException)(result);
        return reply;
    }

    public static Reply<double> Double(nint result)
    {
        var r = Marshal.PtrToStructure<DoubleResultStruct>(result);
        var reply = new Reply<double>(r.Result, Error(r.Exception), Events(r));
        (r.Exception == 0 ? Exports.FreeDoubleResult : Exports.FreeDoubleResultForException)(result);
        return reply;
    }

    // A collection range: an array of object identifiers, each kept by the program.
    public static Reply<List<Handle>> Objects(nint result) => Take(result, p => Pointers(p).Select(Keep).ToList(), Exports.FreeNotApiCollectionOfApiObjects);

    // A pack of property values: per owner, null or the (qualifier, value or null) pairs.
    public static Reply<List<(Handle Owner, List<(Handle Qualifier, Handle? Value)>? Values)>> Pack(nint result) => Take(result, p => Pointers(p).Select(o =>
    {
        // Each owner entry is a pair. First is the owner's identifier, and Second is an array of
        // (qualifier, value) pairs, or zero, which yields a null list rather than an empty one.
        var owner = Marshal.PtrToStructure<IntPtrPairStruct>(o);
        // A zero value pointer becomes a null Handle. Every non-zero identifier, whether owner,
        // qualifier or value, is copied by Keep and must be dropped later.
        return (Keep(owner.First), owner.Second == 0 ? null : Pointers(owner.Second).Select(Marshal.PtrToStructure<IntPtrPairStruct>)
            .Select(v => (Keep(v.First), v.Second == 0 ? null : Keep(v.Second))).ToList());
    }).ToList(), Exports.FreePackOfPropertyValues);

    // A void result: Value says whether the call succeeded.
    public static Reply<bool> Void(nint result)
    {
        // A void result carries no value, so success means only that the exception pointer is
        // zero.
        var r = Marshal.PtrToStructure<VoidResultStruct>(result);
        var reply = new Reply<bool>(r.Exception == 0, Error(r.Exception), Events(r));
        (r.Exception == 0 ? Exports.FreeVoidResult : Exports.FreeVoidResultForException)(result);
        return reply;
    }

    // Hands the identifier back to the bridge, then frees the program's copy.
    public static Reply<bool> Release(Handle? handle)
    {
        // A null handle counts as a successful release with no events and calls nothing.
        if (handle == null) return new Reply<bool>(true, null, "");
        // ReleaseIdentifier receives the program's own copy of the identifier. That copy is freed
        // right after, even when the reply reports an error, so the handle must not be used again
        // either way.
        var reply = Void(Exports.ReleaseIdentifier(handle.Ptr));
        Drop(handle);
        return reply;
    }

    public static void Drop(Handle? handle)
    {
        // Only the program's copy is freed; the bridge keeps its side until ReleaseIdentifier is
        // called or the session is released.
        if (handle != null) Marshal.FreeHGlobal(handle.Ptr);
    }

    public static Handle Keep(nint identifierPtr)
    {
        // Reads the Identifier the bridge wrote and marshals it into a fresh HGlobal block that
        // the program owns.
        var id = Marshal.PtrToStructure<Identifier>(identifierPtr);
        var copy = Marshal.AllocHGlobal(Marshal.SizeOf<Identifier>());
        // fDeleteOld is false because the block was just allocated and holds nothing to free.
        Marshal.StructureToPtr(id, copy, false);
        return new Handle(copy, id);
    }

    public static string? Error(nint exceptionPtr)
    {
        // A zero pointer means the call succeeded, which Reply shows as a null Error.
        if (exceptionPtr == 0) return null;
        var e = Marshal.PtrToStructure<ExceptionStruct>(exceptionPtr);
        // For example, type name "System.InvalidOperationException" and message "No session" give
        // "error System.InvalidOperationException: No session".
        return $"error {StringTransfer.GetStringByPtr(e.CSharpExceptionTypeName)}: {StringTransfer.GetStringByPtr(e.Message)}";
    }

    /// <summary>
    /// The six event arrays become lists of descriptions, flattened in this fixed order, so
    /// property changes always come first. With no events the result is the empty string. One
    /// property change of Name on 3:17 gives "PropertyChanged 3:17.Name".
    /// </summary>
    public static string Events(IResultStruct r) => string.Join(", ", new[]
    {
        Each<PropertyChangedEventStruct>(r.PropertyChangedEvents, e => $"PropertyChanged {Id(e.Sender)}.{StringTransfer.GetStringByPtr(e.PropertyName)}"),
        Each<CollectionChangedEventStruct>(r.CollectionChangedEvents, e => $"CollectionChanged {Id(e.Sender)}"),
        Each<ObjectDeletedEventStruct>(r.ObjectDeletedEvents, e => $"Deleted {Id(e.Sender)}"),
        Each<SessionClosedEventStruct>(r.SessionClosedEvents, e => $"SessionClosed {Id(e.Sender)}"),
        Each<SessionFaultedEventStruct>(r.SessionFaultedEvents, e => $"SessionFaulted {Id(e.Sender)}"),
        Each<AsyncOperationFinishEventStruct>(r.AsyncOperationFinishedEvents, e => $"Finish {Id(e.Sender)} state {e.OperationState} {e.Percent}%"),
    }.SelectMany(x => x));

    /// <summary>
    /// Short "cid:oid" form used inside event descriptions; the identifier is only read, never kept
    /// or freed.
    /// </summary>
    private static string Id(nint identifierPtr)
    {
        var id = Marshal.PtrToStructure<Identifier>(identifierPtr);
        return $"{id.Cid}:{id.Oid}";
    }

    // An array result: an ArrayStruct whose buffer holds pointers.
    public static nint[] Pointers(nint arrayStructPtr)
    {
        // A zero array pointer gives an empty result, so every reader treats a missing array like
        // an empty one.
        if (arrayStructPtr == 0) return [];
        var array = Marshal.PtrToStructure<ArrayStruct>(arrayStructPtr);
        var pointers = new nint[array.Length];
        // Copy is skipped when Length is zero.
        if (array.Length > 0) Marshal.Copy(array.ArrayPtr, pointers, 0, array.Length);
        return pointers;
    }

    /// <summary>
    /// Reads each pointer in the array as a T struct and describes it.
    /// </summary>
    private static List<string> Each<T>(nint arrayStructPtr, Func<T, string> describe) where T : struct =>
        Pointers(arrayStructPtr).Select(p => describe(Marshal.PtrToStructure<T>(p))).ToList();

    public static ConnectionInfo ReadConnection(nint p)
    {
        var c = Marshal.PtrToStructure<ConnectionStruct>(p);
        // Every string and Guid is copied out, so the ConnectionInfo stays valid after the struct
        // is released.
        return new ConnectionInfo(GuidTransfer.GetGuidByPtr(c.Id), Str(c.Name), Str(c.DisplayName), Str(c.Address), Str(c.Port), c.ConnectionTimeout);
    }

    public static ServiceConnectionInfo ReadServiceConnection(nint p)
    {
        var c = Marshal.PtrToStructure<ServiceConnectionStruct>(p);
        return new ServiceConnectionInfo(GuidTransfer.GetGuidByPtr(c.Id), Str(c.Name), Str(c.Address), Str(c.Port), Str(c.Version), c.IsDefault, c.IsValid);
    }

    /// <summary>
    /// Each element points to a SessionDefinitionStruct, whose Connection field points to a
    /// ConnectionStruct read with ReadConnection.
    /// </summary>
    public static List<DefinitionInfo> ReadDefinitions(nint p) => Pointers(p).Select(d =>
    {
        var s = Marshal.PtrToStructure<SessionDefinitionStruct>(d);
        return new DefinitionInfo(GuidTransfer.GetGuidByPtr(s.StorageId), Str(s.ServiceName), Str(s.DisplayName), ReadConnection(s.Connection));
    }).ToList();

    /// <summary>
    /// The configuration is read only for its Storages array. Each storage points to an
    /// AuthorizationInfoStruct, whose user name, password and flag are folded into the StorageInfo.
    /// </summary>
    public static List<StorageInfo> ReadConfiguration(nint p) => Pointers(Marshal.PtrToStructure<ConfigurationStruct>(p).Storages).Select(d =>
    {
        var s = Marshal.PtrToStructure<StorageConfigurationStruct>(d);
        var a = Marshal.PtrToStructure<AuthorizationInfoStruct>(s.AuthorizationInfo);
        return new StorageInfo(GuidTransfer.GetGuidByPtr(s.Id), Str(s.Name), Str(s.ProviderType), Str(s.DataSource), s.Port, Str(s.InitialCatalog), Str(s.SchemaName), Str(a.UserName), Str(a.Password), a.IntegratedSecurity);
    }).ToList();

    public static ClientInfo ReadClient(nint p)
    {
        var c = Marshal.PtrToStructure<ClientConnectionInfoStruct>(p);
        return new ClientInfo(c.ProcessId, Str(c.ProcessName), Str(c.UserName), Str(c.MachineName));
    }

    /// <summary>
    /// First holds a string pointer and Second a number, which is cast to int. ToDictionary throws
    /// on a repeated name.
    /// </summary>
    public static Dictionary<string, int> ReadExtraIdentifiersMap(nint p) => Pointers(p)
        .Select(Marshal.PtrToStructure<IntPtrPairStruct>).ToDictionary(pair => Str(pair.First)!, pair => (int)pair.Second);

    private static string? Str(nint p) => StringTransfer.GetStringByPtr(p);
}

// Inputs in native memory, freed together: strings made by the bridge's StringTransfer (UTF-32 off
// Windows), structs and byte buffers allocated by the program.
public sealed class Inputs : IDisposable
{
    /// <summary>
    /// Every block made for input. ByBridge tells Dispose which allocator made the block and
    /// therefore which free it needs.
    /// </summary>
    private readonly List<(nint Ptr, bool ByBridge)> _blocks = new();

    /// <summary>
    /// Strings come from StringTransfer, so they must go back through StringTransfer.FreeString,
    /// not FreeHGlobal.
    /// </summary>
    public nint Text(string? value) => Add(StringTransfer.GetPtrBy(value), true);

    public nint Block<T>(T value) where T : struct
    {
        // The block is recorded before it is filled, so Dispose frees it even if marshalling
        // throws.
        var ptr = Add(Marshal.AllocHGlobal(Marshal.SizeOf<T>()), false);
        Marshal.StructureToPtr(value, ptr, false);
        return ptr;
    }

    public nint Bytes(byte[] bytes)
    {
        // A byte array becomes two recorded blocks: the raw bytes, then an ArrayStruct holding
        // their address and length. The pointer returned is the ArrayStruct's.
        var data = Add(Marshal.AllocHGlobal(bytes.Length), false);
        Marshal.Copy(bytes, 0, data, bytes.Length);
        return Block(new ArrayStruct { ArrayPtr = data, Length = bytes.Length });
    }

    /// <summary>
    /// A Guid travels as its 16 bytes from ToByteArray, wrapped in an ArrayStruct.
    /// </summary>
    public nint Guid(Guid value) => Bytes(value.ToByteArray());

    // An array of object handles, as the exports that take several objects read it.
    public nint Array(params Handle[] handles)
    {
        // At least one pointer slot is allocated, so an empty call still gets a real buffer while
        // Length stays zero.
        var data = Add(Marshal.AllocHGlobal(nint.Size * Math.Max(1, handles.Length)), false);
        // The buffer holds each handle's pointer to its identifier copy, not the identifiers
        // themselves.
        Marshal.Copy(handles.Select(h => h.Ptr).ToArray(), 0, data, handles.Length);
        return Block(new ArrayStruct { ArrayPtr = data, Length = handles.Length });
    }

    /// <summary>
    /// Nested fields are built through the same Inputs, so every string, Guid array and inner
    /// struct is recorded and freed together with the outer block.
    /// </summary>
    public nint Connection(ConnectionInfo c) => Block(new ConnectionStruct
    {
        Id = Guid(c.Id), Name = Text(c.Name), DisplayName = Text(c.DisplayName), Address = Text(c.Address), Port = Text(c.Port), ConnectionTimeout = c.Timeout,
    });

    /// <summary>
    /// Three levels deep: the definition block points to a connection block, which points to string
    /// and Guid blocks.
    /// </summary>
    public nint Definition(DefinitionInfo d) => Block(new SessionDefinitionStruct
    {
        StorageId = Guid(d.StorageId), ServiceName = Text(d.ServiceName), DisplayName = Text(d.DisplayName), Connection = Connection(d.Connection),
    });

    public nint Account(string userName, string password) => Block(new UserAccountStruct { UserName = Text(userName), Password = Text(password) });

    /// <summary>
    /// The authorization data is a separate block that the storage block points to.
    /// </summary>
    public nint Storage(StorageInfo s) => Block(new StorageConfigurationStruct
    {
        Id = Guid(s.Id), Name = Text(s.Name), ProviderType = Text(s.ProviderType), DataSource = Text(s.DataSource), Port = s.Port,
        InitialCatalog = Text(s.InitialCatalog), SchemaName = Text(s.SchemaName),
        AuthorizationInfo = Block(new AuthorizationInfoStruct { UserName = Text(s.UserName), Password = Text(s.Password), IntegratedSecurity = s.IntegratedSecurity }),
    });

    private nint Add(nint ptr, bool byBridge)
    {
        _blocks.Add((ptr, byBridge));
        return ptr;
    }

    public void Dispose()
    {
        // Each block goes back to the allocator that made it.
        foreach (var (ptr, byBridge) in _blocks)
            if (byBridge) StringTransfer.FreeString(ptr);
            else Marshal.FreeHGlobal(ptr);
        // Clearing makes a second Dispose do nothing instead of freeing the same blocks twice.
        _blocks.Clear();
    }
}

// A login and the handles a job takes under it: disposing drops every handle the program kept and
// releases the session, which releases the bridge's side of them all.
public sealed unsafe class Login : IDisposable
{
    /// <summary>
    /// Program copies of identifiers kept through this login. Session is not added here, because
    /// Dispose releases it on its own.
    /// </summary>
    private readonly List<Handle> _handles = new();

    /// <summary>
    /// Inputs built through this login live until the login is disposed, which includes the account
    /// and definition the session was opened with.
    /// </summary>
    public Inputs Inputs { get; } = new();
    public Handle Session { get; }
    public Handle Objects { get; }

    public Login(string user = "admin", string password = "admin")
    {
        // Opens the session with an account block and the block built from
        // Jobs.Definition("Main"), and takes the Session handle from the reply's value.
        Session = Bridge.Object(Exports.SessionFactory_CreateByUserAccountAndSessionDefinition(Inputs.Account(user, password), Inputs.Definition(Jobs.Definition("Main")))).Value!;
        // Objects comes through Get, so it is tracked for disposal, and a failure throws here.
        Objects = Get(Exports.Session_Get_Objects(Session.Ptr));
    }

    // An object result, kept until disposal (null with the error when there is none).
    public Reply<Handle?> Object(nint result) => Keep(Bridge.Object(result));
    public Handle Get(nint result)
    {
        var reply = Object(result);
        // Throws with the bridge's error text, or with a fixed message when the call succeeded but
        // gave no object.
        return reply.Value ?? throw new InvalidOperationException(reply.Error ?? "The export gave no object.");
    }
    /// <summary>
    /// Every handle in the range is tracked.
    /// </summary>
    public Reply<List<Handle>> Range(nint result) => Keep(Bridge.Objects(result));

    public Reply<T> Keep<T>(Reply<T> reply)
    {
        // Only a single Handle or a List<Handle> value is tracked. Other values, such as the
        // tuples of a Pack, pass through untracked and need Track.
        if (reply.Value is Handle handle) _handles.Add(handle);
        if (reply.Value is List<Handle> handles) _handles.AddRange(handles);
        return reply;
    }

    /// <summary>
    /// Null handles, such as a Pack's missing values, are skipped.
    /// </summary>
    public void Track(IEnumerable<Handle?> handles) => _handles.AddRange(handles.OfType<Handle>());

    public void Dispose()
    {
        // Program copies are dropped first, then Release hands the session identifier back and
        // frees the session copy.
        _handles.ForEach(Bridge.Drop);
        Bridge.Release(Session);
        // Inputs are freed last, after the session release.
        Inputs.Dispose();
    }
}
