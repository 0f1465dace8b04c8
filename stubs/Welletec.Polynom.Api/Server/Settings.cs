// Stand-in for the PLM server's client API: the server's settings (settings.json: connections and
// configured storages, all on this machine) and the storage content file (storage.json).
using System.Text.Json;
using System.Text.Json.Serialization;
using Welletec.Polynom.Tools;
using Welletec.Polynom.Tools.Config;

namespace Welletec.Polynom.Api.Server;

internal sealed class Settings
{
    public static readonly JsonSerializerOptions Json = new() { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };

    public string ServerVersion { get; set; } = "";
    public string DefaultConnection { get; set; } = "";
    public string ServiceConnection { get; set; } = "";
    public List<ConnectionSettings> Connections { get; set; } = [];
    public List<StorageSettings> Storages { get; set; } = [];

    public static string PathOf(string file) => Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location)!, file);

    public static Settings Load()
    {
        var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(PathOf("settings.json")), Json)!;
        settings.Connections.ForEach(c => c.Version = settings.ServerVersion);
        return settings;
    }
}

internal sealed class ConnectionSettings : IServiceConnection
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string DisplayName { get; set; } = "";
    public string Address { get; set; } = "";
    public string Port { get; set; } = "";
    public int ConnectionTimeout { get; set; }
    public bool IsDefault { get; set; }
    [JsonIgnore] public string Version { get; set; } = "";
    [JsonIgnore] public bool IsValid => true;
}

internal sealed class StorageSettings : IStorageConfiguration
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? DisplayName { get; set; }
    public string ProviderType { get; set; } = "";
    public string DataSource { get; set; } = "";
    public int Port { get; set; }
    public string InitialCatalog { get; set; } = "";
    public string SchemaName { get; set; } = "";
    public string? UserName { get; set; }
    public string? Password { get; set; }
    public bool IntegratedSecurity { get; set; }
    public DateTime DateOfCreation { get; set; }
    [JsonIgnore] public AuthorizationInfo AuthorizationInfo => AuthorizationInfo.Create(UserName, Password, IntegratedSecurity);
}

// storage.json: { "<storage name>": { "Storage": { IStorage values }, "<section>": [ { values } ] } }.
// Values are named as the API properties; other names (Password, AccessToken, Anonymous) are
// server-side state. A nested object or array fills an entity- or collection-typed property.
internal static class DataFile
{
    private static readonly Dictionary<string, Type> Sections = new() { ["Users"] = typeof(IUser), ["Concepts"] = typeof(IConcept), ["Groups"] = typeof(IGroup),
        ["LinkDefinitions"] = typeof(ILinkDefinition), ["MeasureEntities"] = typeof(IMeasureEntity) };

    public static void Load(StorageData storage, JsonElement content)
    {
        foreach (var section in content.EnumerateObject())
        {
            if (section.Name == "Storage")
            {
                Fill(Entity.Of(storage.Api), section.Value);
                continue;
            }
            if (section.Value.GetArrayLength() == 0) continue;
            var type = Sections.GetValueOrDefault(section.Name) ?? throw new NotSupportedException($"The PLM API stand-in does not load '{section.Name}' yet.");
            var items = storage.Section(section.Name, type);
            foreach (var item in section.Value.EnumerateArray()) items.Add(Build(type, item));
        }
        StorageObjects.Loaded(storage);
        PartLibrary.Loaded(storage);
        PartLibraryObjects.Loaded(storage);
    }

    public static object Build(Type api, JsonElement values)
    {
        var entity = Entity.Of(Entity.Create(api));
        Fill(entity, values);
        return entity;
    }

    private static void Fill(Entity entity, JsonElement values)
    {
        foreach (var value in values.EnumerateObject())
        {
            var type = new[] { entity.Kind }.Concat(entity.Kind.GetInterfaces()).Select(i => i.GetProperty(value.Name)?.PropertyType).FirstOrDefault(t => t != null);
            entity[value.Name] = type == null ? Plain(value.Value) : Convert(type, value.Value);
        }
    }

    private static object? Convert(Type type, JsonElement value)
    {
        if (value.ValueKind == JsonValueKind.Object && type.IsInterface) return Build(type, value);
        if (value.ValueKind != JsonValueKind.Array || !type.IsGenericType || type.GetGenericTypeDefinition() != typeof(IApiReadOnlyCollection<>))
            return value.Deserialize(type, Settings.Json);
        var items = ApiCollection.Create(type.GenericTypeArguments[0]);
        foreach (var item in value.EnumerateArray()) items.Add(Build(items.ItemType, item));
        return items;
    }

    private static object? Plain(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.String => value.GetString(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Number => value.TryGetInt32(out var i) ? i : value.GetDouble(),
        JsonValueKind.Null => null,
        _ => value.Clone(),
    };
}
