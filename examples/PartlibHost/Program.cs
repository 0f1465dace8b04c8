// Plays the CAD program that hosts the parts library (parts 002 and 003): the PLM client opens a
// session on the stand-in's sample storage, then one method per job calls 002's exports through
// function pointers (Exports), reading and freeing every result (Native); for P10-P12 it calls 003's
// integrator directly, as the CAD program's managed side does.
using PartlibHost;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using static PartlibHost.Exports;

unsafe
{
    var hash = Sample.OpenSession("admin", "admin");
    Console.WriteLine($"PLM client: session on storage Main as admin, hash {hash}");
    ListStorages();
    LogIn(hash);
    SilentSession(hash);
    ReadSettings();
    RestoreAndResolve();
    PickByElementAndViewpoint();
    PickByLocation();
    InsertSilently(hash);
    HotSpots();
    Designations();
    Lookups();
    FreeMemory();

    // P1: the storages the PLM settings name, and the current one.
    static void ListStorages()
    {
        Title("P1 List storages");
        Console.WriteLine($"GetStoragesNE: {Native.Take(GetStoragesNE(), Native.Storages, FreeStoragesNE)}");
    }

    // P2: attach the integrator to the PLM session by its hash; an unknown hash does not log in.
    static void LogIn(Guid hash)
    {
        Title("P2 Log in");
        Console.WriteLine($"Partlib_LoginNE(unknown hash): {Sample.Login(Guid.NewGuid())}");
        Console.WriteLine($"Partlib_LoginNE(session hash): {Sample.Login(hash)}, GetStatusNE: {GetStatusNE()} (1 = Connected)");
    }

    // P3: the silent session, opened on the same hash (0 = connected) and closed again (always 1).
    static void SilentSession(Guid hash)
    {
        Title("P3 Silent session");
        using var inputs = new Inputs();
        Console.WriteLine($"Partlib_PLConnectNE(unknown hash): {Native.Value(Partlib_PLConnectNE(inputs.Hash(Guid.NewGuid())))}");
        Console.WriteLine($"Partlib_PLConnectNE(session hash): {Native.Value(Partlib_PLConnectNE(inputs.Hash(hash)))}");
        Console.WriteLine($"Partlib_PLDisconnectNE: {Native.Value(Partlib_PLDisconnectNE(inputs.Text(Sample.ClientId)))}");
    }

    // P4: the current user's parts-library options.
    static void ReadSettings()
    {
        Title("P4 Settings");
        Console.WriteLine($"Partlib_GetSettingsNE: {Native.Take(Partlib_GetSettingsNE(), Native.Settings, Partlib_FreeSettingsNE)}");
    }

    // P5: viewpoints and an element restored, old PartLib locations resolved, and two that do not resolve.
    static void RestoreAndResolve()
    {
        Title("P5 Restore viewpoints and elements, resolve old locations");
        using var inputs = new Inputs();
        Console.WriteLine($"Partlib_RestoreViewpointsNE(Nut M8, 2D): {Native.Value(Partlib_RestoreViewpointsNE(inputs.Text(Sample.NutM8), Sample.Viewpoints2D))}");
        Console.WriteLine($"Partlib_RestoreElementNE(\"\", {Sample.OldNutM10}, all): {Native.Text(Partlib_RestoreElementNE(inputs.Text(""), inputs.Text(Sample.OldNutM10), Sample.AllViewpoints))}");
        Console.WriteLine($"component constructor location of {Sample.OldNutM12}:\n  {Sample.ConstructorLocation(Sample.OldNutM12)}");
        Console.WriteLine($"group location of {Sample.OldNuts}:\n  {Sample.GroupLocation(Sample.OldNuts)}");
        Console.WriteLine($"component constructor location of {Sample.OldUnknown}: {Sample.ConstructorLocation(Sample.OldUnknown)}");
        Console.WriteLine($"group location of {Sample.OldWithoutId}: {Sample.GroupLocation(Sample.OldWithoutId)}");
    }

    // P6: the object of an element and its viewpoint for each doc type (the 2D one in full), and
    // none for an unknown element, a bolt (no standard part) and a nut without 3D viewpoint.
    static void PickByElementAndViewpoint()
    {
        Title("P6 Pick by element and viewpoint");
        Console.WriteLine($"docType \"\": {Native.Summary(Sample.Pick(Sample.M8, Sample.M8In2D, "").Value)}");
        Console.WriteLine($"docType \"3D\": {Native.Summary(Sample.Pick(Sample.M8, Sample.M8In3D, "3D").Value)}");
        Console.WriteLine($"docType \"2D\":\n{System.Xml.Linq.XElement.Parse(Sample.Pick(Sample.M8, Sample.M8In2D, "2D").Value!)}");
        Console.WriteLine($"unknown element: {Native.Summary(Sample.Pick(Sample.Missing, Sample.M8In2D, "2D").Value)}");
        Console.WriteLine($"bolt: {Native.Summary(Sample.Pick(Sample.Bolt, Sample.Bolt, "2D").Value)}");
        Console.WriteLine($"M16 in 3D: {Native.Summary(Sample.Pick(Sample.M16, Sample.M16In2D, "3D").Value)}");
    }

    // P7: the object at a location (element and viewpoint, or an old Loodsman location); when none
    // is found, with createObject the storage's auto-create setting (DoAsk) cancels, and a bolt is
    // an error to show.
    static void PickByLocation()
    {
        Title("P7 Pick by location");
        Console.WriteLine($"M10, 3D viewpoint: {Native.Summary(Sample.PickByLocation(Sample.M10, Sample.M10In3D, "", "3D", false).Value)}");
        Console.WriteLine($"Loodsman location of M12: {Native.Summary(Sample.PickByLocation("", "", Sample.NutM12, "2D", false).Value)}");
        Console.WriteLine($"unknown, no create: {Native.Summary(Sample.PickByLocation(Sample.Missing, "", "", "2D", false).Value)}, GetStatusNE: {GetStatusNE()}");
        Console.WriteLine($"unknown, create: {Native.Summary(Sample.PickByLocation(Sample.Missing, "", "", "2D", true).Value)}, GetStatusNE: {GetStatusNE()} (0 = Cancelled)");
        Console.WriteLine($"bolt, create: {Native.Summary(Sample.PickByLocation(Sample.Bolt, "", "", "2D", true).Value)}, GetStatusNE: {GetStatusNE()} (4 = ShowError)");
    }

    // P8: the simplified object on the silent session.
    static void InsertSilently(Guid hash)
    {
        Title("P8 Silent insert");
        Console.WriteLine($"Partlib_PLInsertObjectNE(M12, 2D): {Native.Summary(Sample.InsertSilently(hash, Sample.M12, Sample.M12In2D, "2D").Value)}");
    }

    // P10 (003 called directly): the hot-spot values of nut M8's 2D method and the nuts that have
    // the others; then the object for value 10.
    static void HotSpots()
    {
        Title("P10 Hot-spot values");
        Console.WriteLine($"GetHsValue: {PartlibIntegrator.Instance.GetHsValue(Sample.OldM8In2D, Sample.M8In2D)}");
        Console.WriteLine($"GetObjectByHsValue(\"10\"): {Native.Summary(PartlibIntegrator.Instance.GetObjectByHsValue("10", Sample.M8In2D).Xml)}");
    }

    // P11 (003 called directly): the designations of the object picked last, page by page, each
    // announced by a message to the window through the User32 stand-in.
    static void Designations()
    {
        Title("P11 Designation paging");
        Sample.Pick(Sample.M8, Sample.M8In2D, "2D");
        foreach (var (message, xml) in Sample.CollectDesignations("2D", Sample.M8In2D, 0x1001, 0x2002))
            Console.WriteLine($"PostMessage(0x{message.HWnd:x}, 0x{message.Message:x}, 0x{message.WParam:x}, 0x{message.LParam:x}) -> NextCollection: {Native.Summary(xml)}");
    }

    // P12 (003 called directly): nut M8's 2D viewpoint found again on nut M10, a TCS location split,
    // and the user's start-up location.
    static void Lookups()
    {
        Title("P12 Lookups");
        Console.WriteLine($"GetViewPointByFindAndReplace(M8 2D, M10): {Native.Summary(PartlibIntegrator.Instance.GetViewPointByFindAndReplace(Sample.M8In2D, Sample.M10).Xml)}");
        Console.WriteLine($"SplitTkrLocation: {PartlibIntegrator.Instance.SplitTkrLocation(Sample.NutM12)}");
        Console.WriteLine($"GetStartUpLocation: {PartlibIntegrator.Instance.GetStartUpLocation()}");
    }

    // P9: every result above went back through its free export; the free exports also take a zero pointer.
    static void FreeMemory()
    {
        Title("P9 Free memory");
        FreeStoragesNE(0);
        Partlib_FreeSettingsNE(0);
        Partlib_FreePartlibObjectNE(0);
        Partlib_FreeSelectResultNE(0);
        FreeStringNE(0);
        FreeResultStructNE(0);
        Console.WriteLine("each result was freed through FreeStoragesNE, Partlib_FreeSettingsNE or FreeStringNE, then FreeResultStructNE; zero pointers accepted");
    }

    static void Title(string title) => Console.WriteLine($"\n== {title} ==");
}
