/*
 * Checks the parts-library exports, and the integrator behind them, against one PLM session opened
 * the first time the class is used. Results come back as native blocks or strings, which Native
 * reads and hands to the matching Free export. Objects are compared through short summaries or an
 * XML outline rather than whole documents. A few tests call PartlibIntegrator.Instance directly
 * instead of going through the exports. The integrator's status is read right after the call that
 * sets it, since later calls change it.
 */
using System.Xml.Linq;
using PartlibHost;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using static PartlibHost.Exports;

namespace Program.Tests;

// Parts 002 and 003 through 002's exports, called as the PartlibHost example (the CAD program) calls
// them. 003 keeps static state (the integrator's sessions, Status), so these tests share one
// collection and each logs in first where it needs the main session.
[Collection("Partlib")]
public unsafe class PartlibTests
{
    /// <summary>
    /// The static initializer opens the session once for the whole class. Login and the
    /// silent-session exports are given this hash rather than opening sessions of their own.
    /// </summary>
    private static readonly Guid Hash = Sample.OpenSession("admin", "admin");

    [Fact]
    public void P1_StoragesAreTheConfiguredOnesAndTheLastIsCurrent()
    {
        var storages = Native.Take(GetStoragesNE(), Native.Storages, FreeStoragesNE).Value;
        Assert.Contains("Parts library", storages.Names);
        // The current storage is accepted as either Main or the last configured name.
        Assert.Contains(storages.Current, new[] { "Main", storages.Names[^1] });
    }

    [Fact]
    public void P2_LoginRestoresThePlmSessionAndReadsTheConfiguration()
    {
        Assert.Equal(1, Sample.Login(Hash).Value);
        // A good hash gives 1 from Login and leaves the status at 1.
        Assert.Equal(1u, GetStatusNE());
        Assert.Equal("КОМПАС-3D", Utils.ToolKOMPAS3DValue());
    }

    [Fact]
    public void P2_AnUnknownSessionHashDoesNotLogInAndLeavesNoSettings()
    {
        var login = Sample.Login(Guid.NewGuid());
        Assert.Equal((0, null), (login.Value, login.Error));
        // A failed login gives 0 with no error and leaves no settings. Since other tests log in
        // with the good hash, the failure must also clear settings that an earlier login left.
        Assert.Null(Native.Take(Partlib_GetSettingsNE(), Native.Settings, Partlib_FreeSettingsNE).Value);
    }

    [Fact]
    public void P3_TheSilentSessionConnectsAndDisconnects()
    {
        using var inputs = new Inputs();
        Assert.Equal(0, Native.Value(Partlib_PLConnectNE(inputs.Hash(Hash))).Value);
        Assert.Equal(1, Native.Value(Partlib_PLDisconnectNE(inputs.Text(Sample.ClientId))).Value);
    }

    [Fact]
    public void P4_SettingsAreTheCurrentUsersOptions()
    {
        Sample.Login(Hash);
        var settings = Native.Take(Partlib_GetSettingsNE(), Native.Settings, Partlib_FreeSettingsNE).Value;
        // The start-up location is the group whose id P12 also finds through GetStartUpLocation.
        Assert.Contains("id=\"7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a00\"", settings.StartUpLocation);
        Assert.True(settings.RestoreSelect && settings.CreateSpcObject && settings.AutoConjuration);
        Assert.False(settings.EditSpcObject);
    }

    [Fact]
    public void P5_ViewpointsAndAnElementAreRestoredAndOldLocationsResolve()
    {
        Sample.Login(Hash);
        using var inputs = new Inputs();
        Assert.Equal(1, Native.Value(Partlib_RestoreViewpointsNE(inputs.Text(Sample.NutM8), Sample.Viewpoints2D)).Value);
        // With an empty first argument, RestoreElement resolves the old M10 location to the
        // current element's location.
        var element = Native.Text(Partlib_RestoreElementNE(inputs.Text(""), inputs.Text(Sample.OldNutM10), Sample.AllViewpoints)).Value;
        Assert.Contains("cls=\"Element\" id=\"7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a12\"", element);
        Assert.Contains("cls=\"Element\" id=\"7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13\"", Sample.ConstructorLocation(Sample.OldNutM12).Value);
        Assert.Contains("cls=\"Group\" id=\"7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a00\"", Sample.GroupLocation(Sample.OldNuts).Value);
    }

    [Fact]
    public void P5_AnOldLocationThatDoesNotResolveGivesNoLocationOrAnErrorResult()
    {
        Sample.Login(Hash);
        var unknown = Sample.ConstructorLocation(Sample.OldUnknown);
        Assert.Equal((null, null), (unknown.Value, unknown.Error));
        // An old location that matches nothing gives neither a value nor an error. One without an
        // id gives an error text naming the exception rather than throwing.
        Assert.StartsWith("error System.ArgumentOutOfRangeException", Sample.GroupLocation(Sample.OldWithoutId).Error);
    }

    /// <summary>
    /// Element locations of the M8, M10 and M12 nuts, in the cls:id form that Native.Summary and
    /// Outline print.
    /// </summary>
    private const string M8 = "Element:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a11", M10 = "Element:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a12",
        M12 = "Element:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13";

    // The 2D object carries the data (mass converted to kg), the viewpoint and the applicable
    // nuts' rows (M16 is not applicable on this path); the reused object takes the next id.
    [Fact]
    public void P6_AnElementAndItsViewpointGiveTheObjectForEachDocType()
    {
        Sample.Login(Hash);
        // With an empty doc type the object carries its data only; with 2D it also carries the
        // viewpoint, the listing and the designations.
        Assert.Equal($"Nut M8 [{M8}]: 23 data values", Native.Summary(Sample.Pick(Sample.M8, Sample.M8In2D, "").Value));
        var xml = Sample.Pick(Sample.M8, Sample.M8In2D, "2D").Value;
        Assert.Equal($"Nut M8 [{M8}]: 23 data values, viewpoint Nut M8 2D, 1 listed, designations [{M8}, {M10}, {M12}]", Native.Summary(xml));
        Assert.Contains("DesignationProp Name=Mass, Code=@PartLibPart.@MACC, Value=0.0103, Type=Other", Outline(xml));
        Assert.Contains("ViewPoints Name=File, Code=@Method.@URL, Value=Standard parts/nuts/m8.frw", Outline(xml));
        Assert.StartsWith($"Nut M10 [{M10}]: 23 data values, viewpoint Nut M10 3D", Native.Summary(Sample.Pick(Sample.M10, Sample.M10In3D, "3D").Value));
    }

    [Fact]
    public void P6_AnUnknownElementABoltAndANutWithout3DViewpointGiveNoObject()
    {
        Sample.Login(Hash);
        var replies = new[] { Sample.Pick(Sample.Missing, Sample.M8In2D, "2D"), Sample.Pick(Sample.Bolt, Sample.Bolt, "2D"), Sample.Pick(Sample.M16, Sample.M16In2D, "3D") };
        // An unknown element, a bolt used as its own viewpoint, and M16 asked for in 3D each give
        // neither a value nor an error.
        Assert.All(replies, r => Assert.Equal((null, null), (r.Value, r.Error)));
    }

    [Fact]
    public void P7_AnElementOrOldLocationGivesTheObject()
    {
        Sample.Login(Hash);
        Assert.StartsWith($"Nut M10 [{M10}]: 23 data values, viewpoint Nut M10 3D", Native.Summary(Sample.PickByLocation(Sample.M10, Sample.M10In3D, "", "3D", false).Value));
        // With element and viewpoint left empty, the old location in the third argument is
        // resolved; the object keeps M12's id under the other prefix shown in the expected text.
        Assert.StartsWith("Nut M12 [BOSimple***Unknown:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a13]: 23 data values, viewpoint Nut M12 2D",
            Native.Summary(Sample.PickByLocation("", "", Sample.NutM12, "2D", false).Value));
    }

    // Not found: status kept without create, Cancelled with create (the storage asks); a bolt: ShowError.
    [Fact]
    public void P7_AnUnknownLocationOrABoltGiveNoObjectAndSetTheStatus()
    {
        Sample.Login(Hash);
        // The fifth argument is the create flag. The status is read right after each call, so each
        // check sees only that call's status.
        Assert.Null(Sample.PickByLocation(Sample.Missing, "", "", "2D", false).Value);
        Assert.Equal(1u, GetStatusNE());
        Assert.Null(Sample.PickByLocation(Sample.Missing, "", "", "2D", true).Value);
        Assert.Equal(0u, GetStatusNE());
        Assert.Null(Sample.PickByLocation(Sample.Bolt, "", "", "2D", true).Value);
        Assert.Equal(4u, GetStatusNE());
    }

    [Fact]
    public void P8_TheSilentSessionInsertsTheSimplifiedObject()
    {
        // The silent insert is given the hash itself, without an earlier Login, and gives 24 data
        // values where Pick gives 23.
        Assert.Equal($"Nut M12 [{M12}]: 24 data values, viewpoint Nut M12 2D", Native.Summary(Sample.InsertSilently(Hash, Sample.M12, Sample.M12In2D, "2D").Value));
    }

    // M16's mass is a range, 30..36 g, and its specification settings come from a template, whose
    // section stands alone.
    [Fact]
    public void P8_ARangedMassAndATemplatesSectionAreInserted()
    {
        var outline = Outline(Sample.InsertSilently(Hash, Sample.M16, Sample.M16In2D, "2D").Value);
        // 0.03 is the low end of the range, 30 g, in kg. The newline in the expected text stops a
        // longer number such as 0.036 from matching.
        Assert.Contains("PartLibPart Name=Mass, Code=@MACC, Value=0.03\n", outline);
        // Exactly one outline line carries the section code.
        Assert.Single(outline.Split('\n'), l => l.Contains("Code=@spcSection,"));
    }

    [Fact]
    public void P10_HotSpotValuesListTheNutsAndOneGivesItsObject()
    {
        Sample.Login(Hash);
        // A leading bar, then the values d, 8, 10, 12 and 16 separated by double bars. In the
        // verbatim string, \r\n is four literal characters, not a line break.
        Assert.Equal(@"|d||8||10||12||16\r\n", PartlibIntegrator.Instance.GetHsValue(Sample.OldM8In2D, Sample.M8In2D));
        // Value 10, read against the M8 viewpoint, gives the M10 object located by its viewpoint.
        Assert.Equal("Nut M10 [Viewpoint:7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a31]: 24 data values, viewpoint Nut M10 2D",
            Native.Summary(PartlibIntegrator.Instance.GetObjectByHsValue("10", Sample.M8In2D).Xml));
    }

    [Fact]
    public void P11_DesignationPagesComeOneByOneAnnouncedToTheWindow()
    {
        Sample.Login(Hash);
        // The Pick makes M8 the object whose designation pages are then collected.
        Sample.Pick(Sample.M8, Sample.M8In2D, "2D");
        var pages = Sample.CollectDesignations("2D", Sample.M8In2D, 0x1001, 0x2002);
        // Each page is announced with the handle and wParam given to CollectDesignations, along
        // with fixed message and lParam values.
        Assert.All(pages, p => Assert.Equal((0x1001, 0x1513u, 0x2002, 0x1315), (p.Message.HWnd, p.Message.Message, p.Message.WParam, p.Message.LParam)));
        // The first page holds M8 alone and is marked more; the second holds all three
        // designations.
        Assert.Equal([$"Nut M8 [{M8}]: designations [{M8}] more", $"Nut M8 [{M8}]: designations [{M8}, {M10}, {M12}]"], pages.Select(p => Native.Summary(p.Xml)));
    }

    [Fact]
    public void P12_AViewpointIsFoundAgainOnAnotherNutAndLocationsAreLookedUp()
    {
        Sample.Login(Hash);
        // The M8 2D viewpoint is found again on M10, and SplitTkrLocation turns the old M12
        // location into the M12 element's location.
        Assert.EndsWith("viewpoint Nut M10 2D", Native.Summary(PartlibIntegrator.Instance.GetViewPointByFindAndReplace(Sample.M8In2D, Sample.M10).Xml));
        Assert.Equal(Sample.M12, PartlibIntegrator.Instance.SplitTkrLocation(Sample.NutM12));
        Assert.Contains("cls=\"Group\" id=\"7c2e5a10-4d3b-4f8e-9a1c-2b6d8e0f3a00\"", PartlibIntegrator.Instance.GetStartUpLocation());
    }

    // Every other test frees its results through these exports; here each takes a zero pointer.
    [Fact]
    public void P9_EveryFreeExportTakesAZeroPointer()
    {
        // The test passes as long as no free export throws on a zero pointer.
        FreeStoragesNE(0);
        Partlib_FreeSettingsNE(0);
        Partlib_FreePartlibObjectNE(0);
        Partlib_FreeSelectResultNE(0);
        FreeStringNE(0);
        FreeResultStructNE(0);
    }

    // An object's XML, one line per object: its class and attributes, locations shortened to
    // cls:id; the root also shows its id.
    private static string Outline(string xml) => xml == null ? "none" : string.Join("\n", XElement.Parse(xml).DescendantsAndSelf("object").Select(o =>
        new string(' ', 2 * o.Ancestors("object").Count()) + o.Attribute("class")!.Value + (o.Parent == null ? $" [{Native.Short(o.Attribute("id")!.Value)}]" : "") + " " +
        string.Join(", ", o.Element("attributes")!.Elements().Select(a => $"{a.Attribute("name")!.Value}={Native.Short(a.Value)}"))));
}
