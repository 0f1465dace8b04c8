/*
 * Runs the packer's entry point in-process and checks what it leaves behind: console text, the
 * per-version zip files, the Migration.xml manifest, or the exception it throws. Each test
 * instance gets its own run folder with a source and a destination. AddPackage fills the source
 * tree, and Run invokes Main with command-line style arguments. The constructor swaps process-wide
 * state (PATH, TMPDIR and Console.Out), and Dispose puts it back. Tests in the "Console"
 * collection therefore do not run in parallel with each other.
 */
using System.IO.Compression;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Linq;
using Welletec.Polynom.Common.Environment;

namespace Program.Tests;

/// <summary>Part 004, the migration packer, run through its Main with the stand-ins of stubs/ first on PATH.</summary>
[Collection("Console")]
public sealed class MigrationPackTests : IDisposable
{
    /// <summary>
    /// Found by walking up from the test output folder; both the stubs folder and the executor
    /// files come from here.
    /// </summary>
    private static readonly string RepoRoot = FindRepoRoot();
    /// <summary>
    /// Shared by every instance in this test process; each test's own files live under _run, which
    /// is deleted on dispose.
    /// </summary>
    private static readonly string Root = Path.Combine(Path.GetTempPath(), "MigrationPackTests-" + Environment.ProcessId);
    /// <summary>
    /// The original PATH, TMPDIR and console streams are kept so that Dispose can restore them for
    /// later tests.
    /// </summary>
    private readonly string _path = Environment.GetEnvironmentVariable("PATH");
    private readonly string _tmpDir = Environment.GetEnvironmentVariable("TMPDIR");
    private readonly TextWriter _out = Console.Out;
    private readonly TextReader _in = Console.In;
    /// <summary>
    /// Collects everything Main writes, which lets tests assert on prompts, progress and the final
    /// "Completed".
    /// </summary>
    private readonly StringWriter _output = new();
    /// <summary>
    /// xUnit builds a new instance per test, so every test gets a fresh, unique folder.
    /// </summary>
    private readonly string _run = Path.Combine(Root, Guid.NewGuid().ToString("N"));
    private readonly string _source;
    private readonly string _destination;

    public MigrationPackTests()
    {
        string tmp = Path.Combine(Root, "tmp");
        Directory.CreateDirectory(tmp);
        // On Unix, Path.GetTempPath follows TMPDIR, so temp paths used during a run resolve under
        // Root.
        Environment.SetEnvironmentVariable("TMPDIR", tmp);
        // Prepends the stubs folder with the Unix ':' separator, so programs it contains are found
        // before any of the same name elsewhere on PATH.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(RepoRoot, "stubs") + ":" + _path);
        // The '=' in the source folder's name is part of its path.
        _source = Directory.CreateDirectory(Path.Combine(_run, "source=1")).FullName;
        _destination = Directory.CreateDirectory(Path.Combine(_run, "destination")).FullName;
        // Output is redirected only after setup, so _output holds nothing but what the run prints.
        Console.SetOut(_output);
    }

    public void Dispose()
    {
        Console.SetOut(_out);
        Console.SetIn(_in);
        Environment.SetEnvironmentVariable("PATH", _path);
        Environment.SetEnvironmentVariable("TMPDIR", _tmpDir);
        // A recursive delete removes this test's source and destination trees.
        Directory.Delete(_run, true);
    }

    [Fact]
    public void Pack_ZipsEachVersionAndWritesManifest()
    {
        // Beta is added before Alpha; the manifest check below does not sort, so it pins the order
        // the packer writes.
        AddPackage("1.0.0", "b", "1.0.0_2 Beta");
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        AddPackage("2.0.0", "c", "2.0.0_1 Gamma");

        // Arguments use the "-name=value" form; the '=' inside the source path must survive the
        // split.
        Run($"-source={_source}", $"-destination={_destination}");

        // Trim drops the trailing newline so the last printed word can be compared.
        Assert.EndsWith("Completed", _output.ToString().Trim());
        using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(_destination, "1.0.0.zip")))
        {
            // Entries are sorted before comparing, so archive order does not matter; minor zips
            // are named by full number, not by their folder names "a" and "b".
            Assert.Equal(
                new[] { "FastMinorMigrationExecutor/FastMinorMigrationExecutor.exe", "FastMinorMigrationExecutor/FastMinorMigrationExecutor.runtimeconfig.json",
                        "MinorMigrations/1.0.0_1 Alpha.zip", "MinorMigrations/1.0.0_2 Beta.zip" },
                zip.Entries.Select(e => e.FullName).Order());
            using ZipArchive package = new(zip.GetEntry("MinorMigrations/1.0.0_1 Alpha.zip")!.Open());
            // Each minor package is a nested zip holding its folder's files at the root.
            Assert.Equal(new[] { "metadata.txt", "script.sql" }, package.Entries.Select(e => e.FullName).Order());
        }
        Assert.True(File.Exists(Path.Combine(_destination, "2.0.0.zip")));
        XElement manifest = XElement.Load(Path.Combine(_destination, "Migration.xml"));
        XElement major = manifest.Element("MajorMigrations")!.Elements().Single(m => m.Element("Version")!.Value == "1.0.0");
        Assert.Equal("net8.0", major.Element("DotNet")!.Value);
        Assert.Equal(new[] { "1.0.0_1 Alpha", "1.0.0_2 Beta" }, major.Descendants("MinorMigrationXmlDto").Select(m => m.Element("Name")!.Value));
        // The first two properties belong to Alpha; the line "FullNumber;1.0.0_1 Alpha" in
        // metadata.txt becomes "FullNumber=1.0.0_1 Alpha".
        Assert.Equal(new[] { "FullNumber=1.0.0_1 Alpha", "Kind=Data" },
            major.Descendants("MinorMigrationPropertyXmlDto").Take(2).Select(p => p.Element("Name")!.Value + "=" + p.Element("Value")!.Value));
        // Two source versions give exactly two major entries.
        Assert.Equal(2, manifest.Descendants("MajorMigrationXmlDto").Count());
    }

    [Theory]
    [InlineData("-check-only=1")]
    [InlineData("-check-only")]
    public void CheckOnly_RunsExecutorsAndLeavesDestination(string checkOnly)
    {
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        // A pre-existing manifest proves that a check-only run writes nothing.
        File.WriteAllText(Path.Combine(_destination, "Migration.xml"), "old");

        Run($"-source={_source}", $"-destination={_destination}", checkOnly);

        // The package's metadata line reaches the output in its {MetaInfo} form.
        Assert.Contains("{MetaInfo}FullNumber;1.0.0_1 Alpha", _output.ToString());
        Assert.Contains("Проверка на дубликаты для версии завершена успешно.", _output.ToString());
        // The pre-existing manifest is still the only file; no version zip was written.
        Assert.Equal(new[] { "Migration.xml" }, Directory.GetFiles(_destination).Select(Path.GetFileName));
        Assert.Equal("old", File.ReadAllText(Path.Combine(_destination, "Migration.xml")));
    }

    [Fact]
    public void Prompts_ReadFoldersFromStandardInput()
    {
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        // Two lines answer the two prompts in order: source folder first, then destination.
        Console.SetIn(new StringReader(_source + "\n" + _destination + "\n"));

        Run();

        Assert.StartsWith("Укажите путь до каталога PolynomBuild\\Migration", _output.ToString());
        Assert.True(File.Exists(Path.Combine(_destination, "1.0.0.zip")));
    }

    [Fact]
    public void EmptySource_GetsStorageVersionFolderAndEmptyManifest()
    {
        // The source is left empty on purpose.
        Run($"-source={_source}", $"-destination={_destination}");

        Assert.True(Directory.Exists(Path.Combine(_source, StorageVersion.ToString(3))));
        // Even with nothing to pack, a manifest is written whose MajorMigrations element has no
        // children.
        Assert.Empty(XElement.Load(Path.Combine(_destination, "Migration.xml")).Element("MajorMigrations")!.Elements());
        Assert.EndsWith("Completed", _output.ToString().Trim());
    }

    [Theory]
    [InlineData(0, "В пакете мажор-миграции не найден исполняемый файл")]
    [InlineData(2, "В пакете мажор-миграции больше одного исполняемого файла")]
    public void ExecutorCount_OtherThanOne_Fails(int executors, string message)
    {
        string executorFolder = AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        string exe = Path.Combine(executorFolder, "FastMinorMigrationExecutor.exe");
        // Zero removes the only exe; two copies it as a second .exe in the same folder.
        if (executors == 0)
            File.Delete(exe);
        else
            File.Copy(exe, Path.Combine(executorFolder, "Second.exe"));

        // Assert.Throws matches the exact type, so the packer must throw a plain Exception here.
        Exception error = Assert.Throws<Exception>(() => Run($"-source={_source}", $"-destination={_destination}"));

        Assert.Equal(message, error.Message);
    }

    [Fact]
    public void FailingExecutor_StopsWithItsError()
    {
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        // Without metadata.txt the executor fails, and the packer's message wraps the executor's
        // own error text.
        File.Delete(Path.Combine(_source, "1.0.0", "MinorMigrations", "a", "metadata.txt"));

        Exception error = Assert.Throws<Exception>(() => Run($"-source={_source}", $"-destination={_destination}"));

        Assert.StartsWith("Не удалось прочитать метаинформацию минор-миграции", error.Message);
        Assert.Contains("metadata.txt not found", error.Message);
    }

    [Fact]
    public void DuplicateFullNumber_StopsTheRun()
    {
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        // Two different folders declare the same full number.
        AddPackage("1.0.0", "b", "1.0.0_1 Alpha");

        Exception error = Assert.Throws<Exception>(() => Run($"-source={_source}", $"-destination={_destination}"));

        Assert.Equal("Найден дубликат 1.0.0_1 Alpha", error.Message);
        // Nothing lands in the destination, so the duplicate is caught before any zip is written.
        Assert.Empty(Directory.GetFiles(_destination));
    }

    [Fact]
    public void MissingDestination_FailsWithoutCompleted()
    {
        // A missing destination folder surfaces as DirectoryNotFoundException, and "Completed" is
        // never printed.
        Assert.Throws<DirectoryNotFoundException>(() => Run($"-source={_source}", $"-destination={Path.Combine(_run, "missing")}"));

        Assert.DoesNotContain("Completed", _output.ToString());
    }

    [Fact]
    public void RunAfterAFailedRun_PacksOnlyTheCurrentPackages()
    {
        AddPackage("1.0.0", "a", "1.0.0_1 Alpha");
        AddPackage("1.0.0", "b", "1.0.0_2 Beta");
        // The failed run sees both packages; Beta is then removed before the second run.
        Assert.Throws<DirectoryNotFoundException>(() => Run($"-source={_source}", $"-destination={Path.Combine(_run, "missing")}"));
        Directory.Delete(Path.Combine(_source, "1.0.0", "MinorMigrations", "b"), true);

        Run($"-source={_source}", $"-destination={_destination}");

        using ZipArchive zip = ZipFile.OpenRead(Path.Combine(_destination, "1.0.0.zip"));
        // Beta is absent from the second run's zip, so nothing from the failed run carries over.
        Assert.DoesNotContain(zip.Entries, e => e.FullName == "MinorMigrations/1.0.0_2 Beta.zip");
    }

    /// <summary>Lays out &lt;source&gt;/&lt;version&gt;/ with the executor stand-in and one package; returns the executor folder.</summary>
    private string AddPackage(string version, string package, string fullNumber)
    {
        // Several packages of one version share this folder, hence the overwriting copy below.
        string executorFolder = Directory.CreateDirectory(Path.Combine(_source, version, "FastMinorMigrationExecutor")).FullName;
        foreach (string file in Directory.GetFiles(Path.Combine(RepoRoot, "stubs", "FastMinorMigrationExecutor")))
            File.Copy(file, Path.Combine(executorFolder, Path.GetFileName(file)), true);
        string packageFolder = Directory.CreateDirectory(Path.Combine(_source, version, "MinorMigrations", package)).FullName;
        // Metadata is one "name;value" pair per line.
        File.WriteAllText(Path.Combine(packageFolder, "metadata.txt"), $"FullNumber;{fullNumber}\nKind;Data\n");
        File.WriteAllText(Path.Combine(packageFolder, "script.sql"), "update " + package);
        // Returned so that tests can delete or duplicate the executor.
        return executorFolder;
    }

    private static void Run(params string[] args)
    {
        // The packer assembly is loaded by name, so it must be resolvable from the test output;
        // EntryPoint is its Main.
        MethodInfo main = Assembly.Load("Welletec.Polynom.FastMigration.PackageTools").EntryPoint!;
        try
        {
            // The static Main takes one string[] parameter, so args is wrapped as the single
            // element of the argument array.
            main.Invoke(null, new object[] { args });
        }
        catch (TargetInvocationException e)
        {
            // Rethrows the inner exception with its stack intact, so tests see the packer's own
            // exception type rather than the reflection wrapper.
            ExceptionDispatchInfo.Throw(e.InnerException!);
        }
    }

    private static string FindRepoRoot()
    {
        DirectoryInfo dir = new(AppContext.BaseDirectory);
        // Climbs parent folders until the one holding Program.sln.
        while (!File.Exists(Path.Combine(dir.FullName, "Program.sln")))
            dir = dir.Parent!;
        return dir.FullName;
    }
}
