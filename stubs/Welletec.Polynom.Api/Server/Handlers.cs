// Stand-in for the PLM server's client API: what the API objects do beyond holding their values.
// Each group registers its handlers by interface and method name ("get_X" overrides a getter);
// add a group per object kind and call it from RegisterAll.
namespace Welletec.Polynom.Api.Server;

internal static partial class Handlers
{
    public static void RegisterAll()
    {
        Sessions();
        Storages();
        Objects();
        PartLib();
        PartLibObjects();
    }

    private static void Sessions()
    {
        Entity.On<ISession>(nameof(ISession.IsValid), (session, _) => session["IsActive"] is true);
        Entity.On<ISession>(nameof(ISession.Close), (session, _) =>
        {
            PlmServer.Close((ISession)(object)session);
            return null;
        });
        Entity.On<IUser>("get_Options", (user, _) => user["Options"] ??= Entity.Create<IUserOptions>());
    }

    private static void Storages()
    {
        Entity.On<IStorage>(nameof(IStorage.CreateDataPatch), (storage, args) =>
        {
            var name = args[0] as string;
            var patches = (ApiCollection<IDataPatch>)storage.Get<IApiReadOnlyCollection<IDataPatch>>(nameof(IStorage.AllDataPatches));
            if (string.IsNullOrEmpty(name) || patches.Any(p => Entity.Of(p)["Name"] as string == name))
                throw new ApiException($"A data patch needs a name not used yet; '{name}' is not one.");
            var patch = Entity.Of(Entity.Create<IDataPatch>());
            patch["Name"] = name;
            patch["Description"] = args[1];
            patch["Id"] = args.Length > 2 && args[2] is Guid id ? id : Guid.NewGuid();
            patch["DateOfCreation"] = DateTime.Now;
            patch["ProductVersion"] = PlmServer.Settings.ServerVersion;
            patches.Add((IDataPatch)(object)patch);
            return patch;
        });
        Entity.On<IDataPatch>(nameof(IDataPatch.Apply), (patch, _) =>
        {
            if (patch["Applied"] is true) throw new ApiException($"Data patch '{patch["Name"]}' is already applied.");
            patch.Set(nameof(IDataPatch.DateOfApplied), DateTime.Now);
            patch.Set(nameof(IDataPatch.Applied), true);
            return null;
        });
    }
}
