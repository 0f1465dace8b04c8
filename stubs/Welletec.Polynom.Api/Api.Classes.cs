// Stand-in for the PLM server's client API (Welletec.Polynom.Api): the classes callers construct or call statically.
using Welletec.Polynom.Api.Server;
using Welletec.Polynom.Tools.Config;
using Welletec.Polynom.Tools.User;

namespace Welletec.Polynom.Api
{
    public static class SessionFactory
    {
        public static ISession? Create(UserAccount userAccount, ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, bool rememberMe, ClientConnectionInfo? clientConnectionInfo)
        {
            var storage = PlmServer.Storage(sessionDefinition);
            return PlmServer.Open(storage, PlmServer.Authenticate(storage, userAccount), sessionDefinition, options, clientType, rememberMe, clientConnectionInfo);
        }

        public static ISession? Create(string? connectionString, bool isWindowsAuthorization, string? userName, string? password, bool rememberMe)
        {
            var storage = PlmServer.Storage(connectionString, out var definition);
            var account = new UserAccount { IntegratedSecurity = isWindowsAuthorization, UserName = userName, Password = password };
            return PlmServer.Open(storage, PlmServer.Authenticate(storage, account), definition, SessionOptions.None, ClientType.Assistant, rememberMe, null);
        }

        public static ISession? Create(string accessToken, ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo)
        {
            var storage = PlmServer.Storage(sessionDefinition);
            return PlmServer.Open(storage, PlmServer.TokenUser(storage, accessToken), sessionDefinition, options, clientType, false, clientConnectionInfo);
        }

        public static ISession? Create(string accessToken, string connectionString, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo)
        {
            var storage = PlmServer.Storage(connectionString, out var definition);
            return PlmServer.Open(storage, PlmServer.TokenUser(storage, accessToken), definition, options, clientType, false, clientConnectionInfo);
        }

        public static ISession? CreateAnonymous(ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, bool rememberMe)
        {
            var storage = PlmServer.Storage(sessionDefinition);
            var user = PlmServer.AnonymousUser(storage) ?? throw new ApiException($"Storage '{storage.Name}' admits no anonymous sessions.");
            return PlmServer.Open(storage, user, sessionDefinition, options, clientType, rememberMe, null);
        }

        public static bool CanCreateAnonymous(ISessionDefinition sessionDefinition, SessionOptions options) => PlmServer.AnonymousUser(PlmServer.Storage(sessionDefinition)) != null;
        public static ISession? RestoreSession(Guid sessionHash, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo) => PlmServer.Restore(sessionHash, options, clientType, clientConnectionInfo);
        public static bool IsSessionRemembered(Guid sessionHash) => PlmServer.IsRemembered(sessionHash);
        public static void ForgetSession(Guid sessionHash) => PlmServer.Forget(sessionHash);
        public static ISessionDefinition[] GetSessionDefinitions(IConnection connection) => PlmServer.Definitions(connection);
        public static IConnection GetDefaultConnection() => PlmServer.Connection(PlmServer.Settings.DefaultConnection);
        public static IServiceConnection GetServiceConnection() => PlmServer.Connection(PlmServer.Settings.ServiceConnection);
        public static ClientConnectionInfo GetClientConnectionInfo() => PlmServer.ClientInfo();
        public static IConfiguration GetConfiguration(IConnection connection) => new Configuration(PlmServer.Configurations(connection));

        public static Api.Classes.StorageTool CreateStorageTool(IConnection connection, IStorageConfiguration storageConfiguration)
        {
            PlmServer.Known(connection);
            return new Api.Classes.StorageTool(storageConfiguration);
        }

        private sealed record Configuration(IEnumerable<IStorageConfiguration> Storages) : IConfiguration;
    }

    public sealed record ApiObjectIdentifier(int ObjectId, int ObjectType)
    {
        public static ApiObjectIdentifier Create(int objectId, int objectType) => new(objectId, objectType);
    }

    public class AsyncOperationApiEvent(OperationState operationState, int percent) : EventArgs
    {
        public OperationState OperationState { get; } = operationState;
        public int Percent { get; } = percent;
    }

    public class ClientConnectionInfo
    {
        public int ProcessId { get; set; }
        public string UserName { get; set; }
        public string ProcessName { get; set; }
        public string MachineName { get; set; }
    }

    public class Connection(string name, string address, string port, int connectionTimeout) : IConnection
    {
        public string Name { get; } = name;
        public string Address { get; } = address;
        public string Port { get; } = port;
        public int ConnectionTimeout { get; } = connectionTimeout;
        public string DisplayName => Name;
    }

    public class SessionDefinition : ISessionDefinition
    {
        public ConnectionDto Connection { get; set; }
        public byte[] CustomConfiguration { get; set; }
        public string DisplayName { get; set; }
        public string ServiceName { get; set; }
        public Guid StorageId { get; set; }
    }

    public class Version(string text)
    {
        public override string ToString() => text;
    }
}

namespace Welletec.Polynom.Api.Api.Classes
{
    public class StorageTool : IDisposable
    {
        private readonly IStorageConfiguration _configuration;
        private bool _disposed;

        internal StorageTool(IStorageConfiguration configuration) => _configuration = configuration;

        private IStorageConfiguration Configuration => _disposed ? throw new ObjectDisposedException(nameof(StorageTool)) : _configuration;

        public void CreateStorage() => PlmServer.CreateStorage(Configuration);
        public void DeleteStorage() => PlmServer.DeleteStorage(Configuration);
        public void ClearStorage() => PlmServer.ClearStorage(Configuration);
        public void ClearData() => PlmServer.ClearData(Configuration);
        public void DeleteAllSessions() => PlmServer.DeleteAllSessions(Configuration);
        public void CreateBlankDatabase() => PlmServer.CreateBlankDatabase(Configuration);
        public void DropSchema(string schema) => PlmServer.DropSchema(Configuration, schema);
        public void Dispose() => _disposed = true;
    }
}
