// The CAD program's side of part 002: its copies of 002's native layouts, inputs built in native
// memory (strings as 002 reads them: UTF-16 on Windows, UTF-32 elsewhere), and every result read
// (payload or ErrorStruct) and freed: the payload through its Free*NE export, then the envelope
// through FreeResultStructNE.
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace PartlibHost;

public struct ResultStruct { public nint Result; public nint Error; }
public struct ErrorStruct { public nint Type; public nint Message; public nint StackTrace; }
public struct StoragesStruct { public nint ServiceName; public nint StorageNames; }
public struct ArrayOfIntPtrsStruct { public int Length; public nint ArrayPtr; }
public struct PartlibObjectStruct { public nint Xml; }

// A window message as the User32 stand-in (stubs/User32) queues it.
public struct Msg { public nint HWnd; public uint Message; public nint WParam; public nint LParam; public uint Time; public int X, Y; }

public struct PartlibSettingsStruct
{
    public nint SPStartUpLocation;
    public byte SPRestoreSelect, SPPosLeader3D, SPCreateSpcObject, SPEditSpcObject, SPSpcRefresh, SPOpenAutoSize, SPChangeMaterialMsg, SPAutoConjuration, SPAutoDimensionByGeometry;
}

public record Reply<T>(T Value, string? Error)
{
    public override string ToString() => Error ?? Value?.ToString() ?? "none";
}

public record Storages(string? Current, List<string> Names)
{
    public override string ToString() => $"current {Current}, storages [{string.Join(", ", Names)}]";
}

public record Settings(string? StartUpLocation, bool RestoreSelect, bool PosLeader3D, bool CreateSpcObject, bool EditSpcObject, bool SpcRefresh,
    bool OpenAutoSize, bool ChangeMaterialMsg, bool AutoConjuration, bool AutoDimensionByGeometry);

// Native memory for the arguments of one or more calls, freed together.
public sealed class Inputs : IDisposable
{
    private readonly List<nint> _blocks = [];

    public nint Text(string? text)
    {
        if (text == null) return 0;
        var bytes = OperatingSystem.IsWindows() ? Encoding.Unicode.GetBytes(text + "\0") : Encoding.UTF32.GetBytes(text + "\0");
        return Keep(bytes);
    }

    public nint Hash(Guid hash) => Keep(hash.ToByteArray());

    private nint Keep(byte[] bytes)
    {
        var block = Marshal.AllocHGlobal(bytes.Length);
        Marshal.Copy(bytes, 0, block, bytes.Length);
        _blocks.Add(block);
        return block;
    }

    public void Dispose() => _blocks.ForEach(Marshal.FreeHGlobal);
}

public static unsafe class Native
{
    // A payload result: read on success (none when Result is 0), then freed with its export.
    public static Reply<T?> Take<T>(nint result, Func<nint, T> read, delegate* unmanaged<nint, void> free)
    {
        var r = Marshal.PtrToStructure<ResultStruct>(result);
        var reply = new Reply<T?>(r.Error == 0 && r.Result != 0 ? read(r.Result) : default, Error(r.Error));
        free(r.Result);
        Exports.FreeResultStructNE(result);
        return reply;
    }

    public static Reply<string?> Text(nint result) => Take(result, String, Exports.FreeStringNE);

    // An inline result (an int or a 0/1 flag held in Result itself): only the envelope is freed.
    public static Reply<int> Value(nint result)
    {
        var r = Marshal.PtrToStructure<ResultStruct>(result);
        Exports.FreeResultStructNE(result);
        return new Reply<int>((int)r.Result, Error(r.Error));
    }

    public static string? Error(nint error)
    {
        if (error == 0) return null;
        var e = Marshal.PtrToStructure<ErrorStruct>(error);
        return $"error {String(e.Type)}: {String(e.Message)}";
    }

    public static string? String(nint text)
    {
        if (text == 0) return null;
        if (OperatingSystem.IsWindows()) return Marshal.PtrToStringUni(text);
        var length = 0;
        while (Marshal.ReadInt32(text, length * 4) != 0) length++;
        var bytes = new byte[length * 4];
        Marshal.Copy(text, bytes, 0, bytes.Length);
        return Encoding.UTF32.GetString(bytes);
    }

    public static string? Xml(nint payload) => String(Marshal.PtrToStructure<PartlibObjectStruct>(payload).Xml);

    // The host window's side of User32: takes the oldest posted message, if any.
    private static nint _peekMessage;

    public static Msg? PeekMessage()
    {
        if (_peekMessage == 0)
            _peekMessage = NativeLibrary.GetExport(NativeLibrary.Load(OperatingSystem.IsWindows() ? "user32.dll" : Path.Combine(AppContext.BaseDirectory, "libUser32.dll.so")),
                OperatingSystem.IsWindows() ? "PeekMessageW" : "PeekMessage");
        Msg message;
        return ((delegate* unmanaged<Msg*, nint, uint, uint, uint, int>)_peekMessage)(&message, 0, 0, 0, 1) != 0 ? message : null;
    }

    // An object's XML in one line: its name and id, then what it holds: data values, the selected
    // viewpoint, the viewpoints listed and the designation rows ("more" when more rows follow).
    public static string Summary(string? xml)
    {
        if (xml == null) return "none";
        var root = XElement.Parse(xml);
        IEnumerable<XElement> Children(XElement o, string cls) => o.Elements("objects").Elements("object").Where(c => c.Attribute("class")!.Value == cls);
        string? Attr(XElement o, string name) => o.Element("attributes")!.Elements().FirstOrDefault(a => a.Attribute("name")!.Value == name)?.Value;
        var parts = Children(root, "Info").Select(i => $"{i.Elements("objects").Elements("object").Count()} data values")
            .Concat(Children(root, "ViewPoint").SelectMany(v => Children(v, "Info")).SelectMany(i => i.Elements("objects").Elements("object"))
                .Where(p => Attr(p, "Code") == "@NameViewpoint").Select(p => $"viewpoint {Attr(p, "Value")}"))
            .Concat(Children(root, "ViewPoints").Select(v => $"{v.Elements("objects").Elements("object").Count()} listed"))
            .Concat(Children(root, "Designations").Select(d => $"designations [{string.Join(", ", Children(d, "Designation").Select(r => Short(Attr(r, "PolynomId")!)))}]"
                + (Attr(d, "ThereAreMoreElementsInGroup") != null ? " more" : "")));
        return $"{Attr(root, "DisplayName")} [{Short(root.Attribute("id")!.Value)}]: {string.Join(", ", parts)}";
    }

    public static string Short(string text) => Regex.Replace(text, @"<location [^>]*cls=""([^""]*)"" id=""([^""]*)""></location>", "$1:$2");

    public static Storages Storages(nint payload)
    {
        var s = Marshal.PtrToStructure<StoragesStruct>(payload);
        var names = Marshal.PtrToStructure<ArrayOfIntPtrsStruct>(s.StorageNames);
        return new Storages(String(s.ServiceName), Enumerable.Range(0, names.Length).Select(i => String(Marshal.ReadIntPtr(names.ArrayPtr, i * nint.Size))!).ToList());
    }

    public static Settings Settings(nint payload)
    {
        var s = Marshal.PtrToStructure<PartlibSettingsStruct>(payload);
        return new Settings(String(s.SPStartUpLocation), s.SPRestoreSelect != 0, s.SPPosLeader3D != 0, s.SPCreateSpcObject != 0, s.SPEditSpcObject != 0,
            s.SPSpcRefresh != 0, s.SPOpenAutoSize != 0, s.SPChangeMaterialMsg != 0, s.SPAutoConjuration != 0, s.SPAutoDimensionByGeometry != 0);
    }
}
