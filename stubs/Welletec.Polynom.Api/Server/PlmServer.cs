// Stand-in for the PLM server's client API: the in-memory server behind SessionFactory and
// StorageTool. It keeps the storages (configured ones loaded at start, more made by StorageTool),
// checks logins against a storage's users, and keeps the open and remembered sessions.
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using Welletec.Polynom.Common.Security;
using Welletec.Polynom.Tools;
using Welletec.Polynom.Tools.Config;
using Welletec.Polynom.Tools.User;

namespace Welletec.Polynom.Api.Server;

public sealed class ApiException(string message) : Exception(message);

internal sealed class StorageData(IStorageConfiguration configuration, string? displayName = null)
{
    private readonly Dictionary<string, IApiCollection> _sections = new();

    public IStorageConfiguration Configuration { get; } = configuration;
    public string Name => Configuration.Name;
    public string DisplayName { get; } = displayName ?? configuration.Name;
    public bool HasSchema { get; private set; }
    public IStorage Api { get; private set; } = null!;
    public List<ISession> Sessions { get; } = new();
    public ApiCollection<IUser> Users => (ApiCollection<IUser>)Section("Users", typeof(IUser));

    public List<IApiCollection> Sections { get { lock (_sections) return _sections.Values.ToList(); } }

    public IApiCollection Section(string name, Type itemType)
    {
        lock (_sections)
            return _sections.TryGetValue(name, out var section) ? section : _sections[name] = ApiCollection.Create(itemType);
    }

    public void CreateSchema(DateTime created)
    {
        var api = Entity.Of(Api = Entity.Create<IStorage>());
        api["Server"] = Configuration.DataSource;
        api["Port"] = Configuration.Port;
        api["Database"] = Configuration.InitialCatalog;
        api["DbmsType"] = Enum.TryParse<DbmsType>(Configuration.ProviderType, true, out var dbms) ? dbms
            : throw new ApiException($"The DBMS provider '{Configuration.ProviderType}' is not supported.");
        api["Version"] = new Version(PlmServer.Settings.ServerVersion);
        api["DateOfCreation"] = created;
        HasSchema = true;
    }

    public void DropSchema()
    {
        HasSchema = false;
        Entity.Of(Api).Delete();
        lock (_sections) _sections.Clear();
    }

    // Security content (the users) stays; every other section is emptied.
    public void ClearData()
    {
        lock (_sections)
            foreach (var (name, section) in _sections)
                if (name != "Users") section.Clear();
    }
}

internal static class PlmServer
{
    private static readonly object Sync = new();
    public static readonly Settings Settings = Settings.Load();
    private static readonly List<StorageData> Storages = LoadStorages();
    private static readonly Dictionary<Guid, ISession> Remembered = new();

    private static List<StorageData> LoadStorages()
    {
        using var content = JsonDocument.Parse(File.ReadAllText(Settings.PathOf("storage.json")));
        return Settings.Storages.Select(configuration =>
        {
            var storage = new StorageData(configuration, configuration.DisplayName);
            storage.CreateSchema(configuration.DateOfCreation);
            if (content.RootElement.TryGetProperty(configuration.Name, out var data)) DataFile.Load(storage, data);
            return storage;
        }).ToList();
    }

    private static bool Same(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    public static ConnectionSettings Connection(string name) => Settings.Connections.First(c => c.Name == name);

    public static ConnectionSettings Known(IConnection? connection) =>
        Settings.Connections.FirstOrDefault(c => connection != null && Same(c.Address, connection.Address) && c.Port == connection.Port)
        ?? throw new ApiException($"No PLM server answers at {connection?.Address}:{connection?.Port}.");

    public static ClientConnectionInfo ClientInfo() => new()
    {
        ProcessId = Environment.ProcessId,
        UserName = Environment.UserName,
        ProcessName = Process.GetCurrentProcess().ProcessName,
        MachineName = Environment.MachineName,
    };

    public static IEnumerable<IStorageConfiguration> Configurations(IConnection connection)
    {
        Known(connection);
        lock (Sync) return Storages.Select(s => s.Configuration).ToList();
    }

    public static ISessionDefinition[] Definitions(IConnection connection)
    {
        var known = Known(connection);
        lock (Sync) return Storages.Where(s => s.HasSchema).Select(s => Definition(s, known)).ToArray();
    }

    private static ISessionDefinition Definition(StorageData storage, ConnectionSettings connection) => new SessionDefinition
    {
        ServiceName = storage.Name,
        DisplayName = storage.DisplayName,
        StorageId = storage.Configuration.Id,
        Connection = new ConnectionDto
        {
            Id = connection.Id, Name = connection.Name, DisplayName = connection.DisplayName,
            Address = connection.Address, Port = connection.Port, ConnectionTimeout = connection.ConnectionTimeout,
        },
    };

    private static StorageData Find(Func<StorageData, bool> match, string? name)
    {
        lock (Sync)
            return Storages.FirstOrDefault(s => s.HasSchema && match(s)) ?? throw new ApiException($"Storage '{name}' does not exist on the PLM server.");
    }

    public static StorageData Storage(ISessionDefinition definition)
    {
        var dto = definition.Connection ?? throw new ApiException("The session definition names no connection.");
        Known(new Connection(dto.Name, dto.Address, dto.Port, dto.ConnectionTimeout));
        return Find(s => definition.StorageId != Guid.Empty ? s.Configuration.Id == definition.StorageId : Same(s.Name, definition.ServiceName), definition.ServiceName);
    }

    // A connection string is "Storage=<name>[;...]"; without a storage it means the first one.
    public static StorageData Storage(string? connectionString, out ISessionDefinition definition)
    {
        var name = (connectionString ?? "").Split(';').Select(p => p.Split('=', 2))
            .Where(p => p.Length == 2 && Same(p[0].Trim(), "Storage")).Select(p => p[1].Trim()).FirstOrDefault();
        var storage = Find(s => name == null || Same(s.Name, name), name);
        definition = Definition(storage, Connection(Settings.DefaultConnection));
        return storage;
    }

    private static IUser User(StorageData storage, Func<Entity, bool> match, string failure) =>
        storage.Users.FirstOrDefault(u => match(Entity.Of(u))) ?? throw new ApiException(failure);

    // An integrated login is the OS account's: the user whose login is the current OS user name.
    public static IUser Authenticate(StorageData storage, UserAccount account)
    {
        var login = account.IntegratedSecurity ? Environment.UserName : account.UserName;
        var user = User(storage, u => Same(u["Login"] as string, login), $"User '{login}' is not registered in storage '{storage.Name}'.");
        var password = Entity.Of(user)["Password"] as string ?? "";
        var hash = account.PasswordHash;
        if (!account.IntegratedSecurity && (account.Password != null ? account.Password != password : hash.Hash == null || !Hash(password, hash).SequenceEqual(hash.Hash)))
            throw new ApiException($"Wrong password for user '{login}' in storage '{storage.Name}'.");
        if (user.Status != UserStatus.Active) throw new ApiException($"User '{login}' is {user.Status}.");
        return user;
    }

    private static byte[] Hash(string password, PasswordHash hash) => Rfc2898DeriveBytes.Pbkdf2(password, hash.Salt ?? [], hash.IterationsCount,
        hash.HashAlgorithmType switch { PasswordHashAlgorithmType.Pbkdf2Sha1 => HashAlgorithmName.SHA1, PasswordHashAlgorithmType.Pbkdf2Sha256 => HashAlgorithmName.SHA256, _ => HashAlgorithmName.SHA512 },
        hash.Hash!.Length);

    public static IUser TokenUser(StorageData storage, string? token) =>
        User(storage, u => token != null && u["AccessToken"] as string == token, $"Storage '{storage.Name}' does not accept this access token.");

    public static IUser? AnonymousUser(StorageData storage) => storage.Users.FirstOrDefault(u => Entity.Of(u)["Anonymous"] is true);

    public static ISession Open(StorageData storage, IUser user, ISessionDefinition definition, SessionOptions options, ClientType clientType, bool rememberMe, ClientConnectionInfo? info, Guid? hash = null)
    {
        lock (Sync)
        {
            if (storage.Sessions.Any(s => s.IsExclusive) || (options == SessionOptions.Exclusive && storage.Sessions.Count > 0))
                throw new ApiException($"Storage '{storage.Name}' is open exclusively.");
            var session = Entity.Create<ISession>(Entity.SessionType);
            var security = Entity.Create<Security.ISecurityManager>();
            Entity.Of(security)["CurrentUser"] = user;
            Entity.Of(security)["AllUsers"] = storage.Users;
            var objects = Entity.Create<ISessionObjects>();
            Entity.Of(objects)["Session"] = session;
            var state = Entity.Of(session);
            state["StorageData"] = storage;
            state["Storage"] = storage.Api;
            state["Objects"] = objects;
            state["SecurityManager"] = security;
            state["SessionDefinition"] = definition;
            state["SessionHash"] = hash ?? Guid.NewGuid();
            state["IsActive"] = true;
            state["IsExclusive"] = options == SessionOptions.Exclusive;
            state["ClientType"] = clientType;
            state["Language"] = CultureInfo.CurrentUICulture.Name;
            state["ClientConnectionInfo"] = info ?? ClientInfo();
            storage.Sessions.Add(session);
            if (rememberMe) Remembered[session.SessionHash] = session;
            return session;
        }
    }

    // A remembered session comes back as it is while open; once closed, its login opens a new
    // session under the same hash. Nothing is remembered after ForgetSession.
    public static ISession? Restore(Guid hash, SessionOptions options, ClientType clientType, ClientConnectionInfo? info)
    {
        lock (Sync)
        {
            if (!Remembered.TryGetValue(hash, out var session)) return null;
            if (session.IsActive) return session;
            var storage = (StorageData)Entity.Of(session)["StorageData"]!;
            return Open(storage, session.SecurityManager.CurrentUser, session.SessionDefinition, options, clientType, true, info, hash);
        }
    }

    public static bool IsRemembered(Guid hash)
    {
        lock (Sync) return Remembered.ContainsKey(hash);
    }

    public static void Forget(Guid hash)
    {
        lock (Sync) Remembered.Remove(hash);
    }

    public static void Close(ISession session)
    {
        var state = Entity.Of(session);
        lock (Sync)
        {
            if (state["IsActive"] is not true) return;
            state["IsActive"] = false;
            ((StorageData)state["StorageData"]!).Sessions.Remove(session);
        }
        state.Raise(nameof(ISession.Closed), EventArgs.Empty);
    }

    private static StorageData? Existing(IStorageConfiguration configuration)
    {
        lock (Sync)
            return Storages.FirstOrDefault(s => configuration.Id != Guid.Empty ? s.Configuration.Id == configuration.Id : Same(s.Name, configuration.Name));
    }

    private static StorageData Database(IStorageConfiguration configuration) =>
        Existing(configuration) ?? throw new ApiException($"There is no database for storage '{configuration.Name}'.");

    private static void EndSessions(StorageData storage)
    {
        lock (Sync)
        {
            foreach (var session in storage.Sessions.ToList()) session.Close();
            foreach (var (hash, _) in Remembered.Where(r => Entity.Of(r.Value)["StorageData"] == storage).ToList()) Remembered.Remove(hash);
        }
    }

    public static void CreateBlankDatabase(IStorageConfiguration configuration)
    {
        lock (Sync)
        {
            if (Existing(configuration) != null || Storages.Any(s => Same(s.Name, configuration.Name)))
                throw new ApiException($"A database for storage '{configuration.Name}' already exists.");
            Storages.Add(new StorageData(configuration));
        }
    }

    // A new storage gets one administrator: the configuration's account, or with integrated
    // security the OS account.
    public static void CreateStorage(IStorageConfiguration configuration)
    {
        lock (Sync)
        {
            if (Existing(configuration) == null) CreateBlankDatabase(configuration);
            var storage = Database(configuration);
            if (storage.HasSchema) throw new ApiException($"Storage '{configuration.Name}' already exists.");
            storage.CreateSchema(DateTime.Now);
            var account = configuration.AuthorizationInfo;
            var admin = Entity.Of(Entity.Create<IUser>());
            admin["Login"] = account.IntegratedSecurity ? Environment.UserName : account.UserName ?? throw new ApiException("The storage configuration names no user.");
            admin["Password"] = account.Password;
            admin["IsWindowsAutorization"] = account.IntegratedSecurity;
            admin["IsAdministrator"] = true;
            storage.Users.Add((IUser)(object)admin);
        }
    }

    public static void ClearStorage(IStorageConfiguration configuration)
    {
        DropSchema(configuration, Database(configuration).Configuration.SchemaName);
        CreateStorage(configuration);
    }

    public static void ClearData(IStorageConfiguration configuration) => Database(configuration).ClearData();

    public static void DeleteAllSessions(IStorageConfiguration configuration) => EndSessions(Database(configuration));

    public static void DropSchema(IStorageConfiguration configuration, string? schema)
    {
        var storage = Database(configuration);
        if (!storage.HasSchema || !Same(storage.Configuration.SchemaName, schema))
            throw new ApiException($"Storage '{configuration.Name}' has no schema '{schema}'.");
        EndSessions(storage);
        storage.DropSchema();
    }

    public static void DeleteStorage(IStorageConfiguration configuration)
    {
        var storage = Database(configuration);
        EndSessions(storage);
        if (storage.HasSchema) storage.DropSchema();
        lock (Sync) Storages.Remove(storage);
    }
}
