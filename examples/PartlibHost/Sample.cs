// The sample storage's content (the stand-in's storage.json) and the calls several jobs share.
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.User;

namespace PartlibHost;

public static unsafe class Sample
{
    public const string ClientId = "PartlibHost";
    public const int AllViewpoints = 0, Viewpoints2D = 1;
    public const string NutM8 = "BOSimple***Unknown:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a11", NutM12 = "BOSimple***Unknown:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13";

    // Old PartLib locations as a CAD document keeps them: "<system>***<kind>***<name>:<id>[<size>]",
    // the id with or without hyphens.
    public const string OldNutM10 = "BOSimple***Unknown***Hex nuts:7c2e5a104d3b4f8e9a1c2b6d8e0f3a12[M10]";
    public const string OldNutM12 = "BOSimple***Unknown***Hex nuts:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13[M12]";
    public const string OldNuts = "BOSimple***Unknown***Hex nuts:7c2e5a104d3b4f8e9a1c2b6d8e0f3a00[GOST 5915-70]";
    public const string OldUnknown = "BOSimple***Unknown***Hex nuts:00000000000000000000000000000016[M16]";
    public const string OldWithoutId = "BOSimple***Unknown***Hex nuts";

    // Locations of the sample's nuts (M16 has no 3D viewpoint and is not applicable on this path),
    // a bolt that is no standard part, and an id the storage does not hold.
    public static readonly string M8 = Location("Element", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a11"), M8In2D = Location("Viewpoint", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a21"),
        M8In3D = Location("Viewpoint", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a22"), M10 = Location("Element", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a12"),
        M10In3D = Location("Viewpoint", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a32"), M12 = Location("Element", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13"),
        M12In2D = Location("Viewpoint", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a41"), M16 = Location("Element", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a14"),
        M16In2D = Location("Viewpoint", "7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a51"), Bolt = Location("Element", "6b1d0e52-8c3f-4a97-b2e4-5f9a0c7d1e11"),
        Missing = Location("Element", "00000000-0000-0000-0000-0000000000a1");

    // The old PartLib location of the nut M8's 2D method, as its viewpoint keeps it.
    public const string OldM8In2D = "PL:5915-70:M8:2D";

    public static string Location(string cls, string id) => $"<location producer=\"1EB9C616-BC33-4B47-A045-A171F86CDD07\" ver=\"1\" cls=\"{cls}\" id=\"{id}\"></location>";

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

    // P6: the object of an element and its viewpoint, as XML (none when the integrator found none).
    public static Reply<string?> Pick(string element, string viewpoint, string docType)
    {
        using var inputs = new Inputs();
        return Native.Take(Exports.Partlib_GetObjectByLocationElementAndViewPointNE(inputs.Text(element), inputs.Text(viewpoint), inputs.Text(docType)),
            Native.Xml, Exports.Partlib_FreePartlibObjectNE);
    }

    // P7: the object at an element, viewpoint or old (Loodsman) location; createObject lets the
    // integrator try the storage's auto-create branch when none is found.
    public static Reply<string?> PickByLocation(string element, string viewpoint, string loodsman, string docType, bool createObject)
    {
        using var inputs = new Inputs();
        return Native.Take(Exports.Partlib_GetPartLibObjectNE(inputs.Text(ClientId), inputs.Text(element), inputs.Text(viewpoint), inputs.Text(loodsman),
            inputs.Text(docType), 0, createObject ? (byte)1 : (byte)0), Native.Xml, Exports.Partlib_FreePartlibObjectNE);
    }

    // P8: the object at a location on the silent session, which is opened and closed around it.
    public static Reply<string?> InsertSilently(Guid hash, string location, string viewpoint, string docType)
    {
        using var inputs = new Inputs();
        Native.Value(Exports.Partlib_PLConnectNE(inputs.Hash(hash)));
        var reply = Native.Take(Exports.Partlib_PLInsertObjectNE(inputs.Text(ClientId), inputs.Text(location), inputs.Text(viewpoint), inputs.Text(docType)),
            Native.Xml, Exports.Partlib_FreePartlibObjectNE);
        Native.Value(Exports.Partlib_PLDisconnectNE(inputs.Text(ClientId)));
        return reply;
    }

    // P11, as the CAD program's window does it: start collecting the designations of the object
    // picked last, then for each message posted to the window take the next page, until a page
    // says no more rows follow (or nothing comes for 5 s).
    public static List<(Msg Message, string? Xml)> CollectDesignations(string docType, string location, nint window, nint panel)
    {
        var integrator = PartlibIntegrator.Instance;
        var pages = new List<(Msg, string?)>();
        integrator.ResetCollection(docType, location, window, panel);
        for (var waited = 0; waited < 5000 && (pages.Count == 0 || pages[^1].Item2?.Contains("ThereAreMoreElementsInGroup") == true); waited += 10)
        {
            if (Native.PeekMessage() is not { } message)
            {
                Thread.Sleep(10);
                continue;
            }
            pages.Add((message, integrator.NextCollection(docType, location)?.Xml));
        }
        integrator.CancelCollect(docType, location);
        return pages;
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
