// Plays the CAD program that hosts the parts library (parts 002 and 003): the PLM client opens a
// session on the stand-in's sample storage, then one method per job calls 002's exports through
// function pointers (Exports), reading and freeing every result (Native).
using PartlibHost;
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
