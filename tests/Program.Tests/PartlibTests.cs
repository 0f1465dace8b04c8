using PartlibHost;
using Welletec.Polynom.IntegratorWeb.Helpers;
using static PartlibHost.Exports;

namespace Program.Tests;

// Parts 002 and 003 through 002's exports, called as the PartlibHost example (the CAD program) calls
// them. 003 keeps static state (the integrator's sessions, Status), so these tests share one
// collection and each logs in first where it needs the main session.
[Collection("Partlib")]
public unsafe class PartlibTests
{
    private static readonly Guid Hash = Sample.OpenSession("admin", "admin");

    [Fact]
    public void P1_StoragesAreTheConfiguredOnesAndTheLastIsCurrent()
    {
        var storages = Native.Take(GetStoragesNE(), Native.Storages, FreeStoragesNE).Value;
        Assert.Contains("Parts library", storages.Names);
        Assert.Contains(storages.Current, new[] { "Main", storages.Names[^1] });
    }

    [Fact]
    public void P2_LoginRestoresThePlmSessionAndReadsTheConfiguration()
    {
        Assert.Equal(1, Sample.Login(Hash).Value);
        Assert.Equal(1u, GetStatusNE());
        Assert.Equal("КОМПАС-3D", Utils.ToolKOMPAS3DValue());
    }

    [Fact]
    public void P2_AnUnknownSessionHashDoesNotLogInAndLeavesNoSettings()
    {
        var login = Sample.Login(Guid.NewGuid());
        Assert.Equal((0, null), (login.Value, login.Error));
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
        Assert.StartsWith("error System.ArgumentOutOfRangeException", Sample.GroupLocation(Sample.OldWithoutId).Error);
    }

    // Every other test frees its results through these exports; here each takes a zero pointer.
    [Fact]
    public void P9_EveryFreeExportTakesAZeroPointer()
    {
        FreeStoragesNE(0);
        Partlib_FreeSettingsNE(0);
        Partlib_FreePartlibObjectNE(0);
        Partlib_FreeSelectResultNE(0);
        FreeStringNE(0);
        FreeResultStructNE(0);
    }
}
