// Stand-in for the PLM server's client API (Welletec.Polynom.Api): the classes callers construct or call statically.
using Welletec.Polynom.Tools.Config;
using Welletec.Polynom.Tools.User;

namespace Welletec.Polynom.Api
{
    public static class SessionFactory
    {
        public static ISession? Create(UserAccount userAccount, ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, bool rememberMe, ClientConnectionInfo? clientConnectionInfo) => throw new NotImplementedException();
        public static ISession? Create(string? connectionString, bool isWindowsAuthorization, string? userName, string? password, bool rememberMe) => throw new NotImplementedException();
        public static ISession? Create(string accessToken, ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo) => throw new NotImplementedException();
        public static ISession? Create(string accessToken, string connectionString, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo) => throw new NotImplementedException();
        public static ISession? CreateAnonymous(ISessionDefinition sessionDefinition, SessionOptions options, ClientType clientType, bool rememberMe) => throw new NotImplementedException();
        public static bool CanCreateAnonymous(ISessionDefinition sessionDefinition, SessionOptions options) => throw new NotImplementedException();
        public static ISession? RestoreSession(Guid sessionHash, SessionOptions options, ClientType clientType, ClientConnectionInfo? clientConnectionInfo) => throw new NotImplementedException();
        public static bool IsSessionRemembered(Guid sessionHash) => throw new NotImplementedException();
        public static void ForgetSession(Guid sessionHash) => throw new NotImplementedException();
        public static ISessionDefinition[] GetSessionDefinitions(IConnection connection) => throw new NotImplementedException();
        public static IConnection GetDefaultConnection() => throw new NotImplementedException();
        public static IServiceConnection GetServiceConnection() => throw new NotImplementedException();
        public static ClientConnectionInfo GetClientConnectionInfo() => throw new NotImplementedException();
        public static IConfiguration GetConfiguration(IConnection connection) => throw new NotImplementedException();
        public static Api.Classes.StorageTool CreateStorageTool(IConnection connection, IStorageConfiguration storageConfiguration) => throw new NotImplementedException();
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

    public class Version { }
}

namespace Welletec.Polynom.Api.Api.Classes
{
    public class StorageTool : IDisposable
    {
        public void CreateStorage() => throw new NotImplementedException();
        public void DeleteStorage() => throw new NotImplementedException();
        public void ClearStorage() => throw new NotImplementedException();
        public void ClearData() => throw new NotImplementedException();
        public void DeleteAllSessions() => throw new NotImplementedException();
        public void CreateBlankDatabase() => throw new NotImplementedException();
        public void DropSchema(string schema) => throw new NotImplementedException();
        public void Dispose() { }
    }
}
