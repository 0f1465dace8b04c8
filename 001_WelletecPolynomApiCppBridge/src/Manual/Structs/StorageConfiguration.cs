using Welletec.Polynom.Tools;
using Welletec.Polynom.Tools.Config;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

/// <summary>
/// Формат конфигурации системного хранилища
/// </summary>
public partial class StorageConfiguration : IStorageConfiguration
{
    /// <summary>
    /// Идентификатор
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// Наименование
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// Поставщик данных СУБД
    /// </summary>
    public string ProviderType { get; set; }
    /// <summary>
    /// Сервер СУБД
    /// </summary>
    public string DataSource { get; set; }
    /// <summary>
    /// Порт подключения к СУБД
    /// </summary>
    public int Port { get; set; }
    /// <summary>
    /// Каталог базы данных
    /// </summary>
    public string InitialCatalog { get; set; }
    /// <summary>
    /// Схема БД для хранения файлов
    /// </summary>
    public string SchemaName { get; set; }
    /// <summary>
    /// Данные аутентификации в СУБД
    /// </summary>
    public AuthorizationInfo AuthorizationInfo { get; set; }

    public IStorageConfiguration Clone()
    {
        // The copy gets a fresh Id from Guid.NewGuid rather than the source's Id. All other
        // settings, AuthorizationInfo included, are passed over as they stand.
        return new StorageConfiguration(Guid.NewGuid(), Name, ProviderType, DataSource, Port, InitialCatalog, SchemaName, AuthorizationInfo);
    }
}
