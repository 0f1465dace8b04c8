/*
 * Adds a constructor to the partial StorageConfiguration that assigns its eight properties
 * straight from the arguments; the constructor itself checks nothing, so nulls and any port value
 * pass through.
 */
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

public partial class StorageConfiguration
{
    public StorageConfiguration(Guid id, string name, string providerType, string dataSource, int port, string initialCatalog, string schemaName, AuthorizationInfo authorizationInfo)
    {
        Id = id;
        Name = name;
        ProviderType = providerType;
        DataSource = dataSource;
        Port = port;
        InitialCatalog = initialCatalog;
        SchemaName = schemaName;
        AuthorizationInfo = authorizationInfo;
    }
}
