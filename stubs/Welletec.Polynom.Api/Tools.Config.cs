// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
namespace Welletec.Polynom.Tools.Config;

public interface IConfiguration
{
    IEnumerable<Tools.Config.IStorageConfiguration> Storages { get; }
}

public interface IConnection
{
    string Address { get; }
    int ConnectionTimeout { get; }
    string DisplayName { get; }
    string Name { get; }
    string Port { get; }
}

public interface IServiceConnection : IConnection
{
    Guid Id { get; }
    bool IsDefault { get; }
    bool IsValid { get; }
    string Version { get; }
}

public interface IStorageConfiguration
{
    Tools.AuthorizationInfo AuthorizationInfo { get; }
    string DataSource { get; }
    Guid Id { get; }
    string InitialCatalog { get; }
    string Name { get; }
    int Port { get; }
    string ProviderType { get; }
    string SchemaName { get; }
}

public class ConnectionDto
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string Address { get; set; }
    public string Port { get; set; }
    public int ConnectionTimeout { get; set; }
}
