// The sample storage's content (the stand-in's storage.json) and the calls several jobs share.
using Welletec.Polynom.Api;
using Welletec.Polynom.Tools.User;

namespace PartlibHost;

public static unsafe class Sample
{
    public const string ClientId = "PartlibHost";
    public const int AllViewpoints = 0, Viewpoints2D = 1;
    public const string NutM8 = "BOSimple***Unknown:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a11";

    // Old PartLib locations as a CAD document keeps them: "<system>***<kind>***<name>:<id>[<size>]",
    // the id with or without hyphens.
    public const string OldNutM10 = "BOSimple***Unknown***Hex nuts:7c2e5a104d3b4f8e9a1c2b6d8e0f3a12[M10]";
    public const string OldNutM12 = "BOSimple***Unknown***Hex nuts:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13[M12]";
    public const string OldNuts = "BOSimple***Unknown***Hex nuts:7c2e5a104d3b4f8e9a1c2b6d8e0f3a00[GOST 5915-70]";
    public const string OldUnknown = "BOSimple***Unknown***Hex nuts:00000000000000000000000000000016[M16]";
    public const string OldWithoutId = "BOSimple***Unknown***Hex nuts";

    // The PLM client's part: log in to storage Main and let the session be remembered, so
    // the parts library can restore it by its hash.
    public static Guid OpenSession(string user, string password)
    {
        var definition = SessionFactory.GetSessionDefinitions(SessionFactory.GetServiceConnection()).Single(d => d.ServiceName == "Main");
        var account = new UserAccount { UserName = user, Password = password };
        return SessionFactory.Create(account, definition, SessionOptions.None, ClientType.EditorMode, true, null)!.SessionHash;
    }

    public static Reply<int> Login(Guid hash)
    {
        using var inputs = new Inputs();
        return Native.Value(Exports.Partlib_LoginNE(inputs.Hash(hash)));
    }

    public static Reply<string?> ConstructorLocation(string oldLocation)
    {
        using var inputs = new Inputs();
        return Native.Text(Exports.Partlib_GetComponentConstructorLocationByOldLocationNE(inputs.Text(oldLocation)));
    }

    public static Reply<string?> GroupLocation(string oldLocation)
    {
        using var inputs = new Inputs();
        return Native.Text(Exports.Partlib_GetGroupLocationByOldLocationNE(inputs.Text(oldLocation)));
    }
}
