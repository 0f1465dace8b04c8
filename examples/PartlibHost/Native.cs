// The CAD program's side of part 002: its copies of 002's native layouts, inputs built in native
// memory (strings as 002 reads them: UTF-16 on Windows, UTF-32 elsewhere), and every result read
// (payload or ErrorStruct) and freed: the payload through its Free*NE export, then the envelope
// through FreeResultStructNE.
using System.Runtime.InteropServices;
using System.Text;

namespace PartlibHost;

public struct ResultStruct { public nint Result; public nint Error; }
public struct ErrorStruct { public nint Type; public nint Message; public nint StackTrace; }
public struct StoragesStruct { public nint ServiceName; public nint StorageNames; }
public struct ArrayOfIntPtrsStruct { public int Length; public nint ArrayPtr; }
public struct PartlibObjectStruct { public nint Xml; }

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
