// The export addresses the CAD program resolves in part 002, as unmanaged function pointers.
using E = Welletec.Polynom.IntegrationCpp.IntegrationCpp;

namespace PartlibHost;

/// <summary>
/// The fields take the addresses of IntegrationCpp's static methods as unmanaged function pointers.
/// Each call therefore goes through the unmanaged calling convention, as a native caller's would,
/// without loading a native library. Those methods must be marked UnmanagedCallersOnly, or taking
/// their address this way does not compile.
/// </summary>
public static unsafe class Exports
{
    /// <summary>
    /// Each export returning nint hands back a ResultStruct envelope. Native.Take or Native.Value
    /// reads it and frees it, so the pointer is dead once either returns.
    /// </summary>
    public static readonly delegate* unmanaged<nint> GetStoragesNE = &E.GetStoragesNE;
    /// <summary>
    /// The status comes back as a plain number with no envelope to free. Program reads it after a
    /// login or a pick (1 Connected, 0 Cancelled, 4 ShowError).
    /// </summary>
    public static readonly delegate* unmanaged<uint> GetStatusNE = &E.GetStatusNE;
    public static readonly delegate* unmanaged<nint, nint> Partlib_LoginNE = &E.Partlib_LoginNE;
    public static readonly delegate* unmanaged<nint> Partlib_GetSettingsNE = &E.Partlib_GetSettingsNE;
    /// <summary>
    /// The two bytes are 0/1 flags. Sample.PickByLocation passes 0 for the first and createObject
    /// for the second.
    /// </summary>
    public static readonly delegate* unmanaged<nint, nint, nint, nint, nint, byte, byte, nint> Partlib_GetPartLibObjectNE = &E.Partlib_GetPartLibObjectNE;
    public static readonly delegate* unmanaged<nint, nint, nint, nint> Partlib_GetObjectByLocationElementAndViewPointNE = &E.Partlib_GetObjectByLocationElementAndViewPointNE;
    public static readonly delegate* unmanaged<nint, int, nint> Partlib_RestoreViewpointsNE = &E.Partlib_RestoreViewpointsNE;
    public static readonly delegate* unmanaged<nint, nint, int, nint> Partlib_RestoreElementNE = &E.Partlib_RestoreElementNE;
    public static readonly delegate* unmanaged<nint, nint> Partlib_GetComponentConstructorLocationByOldLocationNE = &E.Partlib_GetComponentConstructorLocationByOldLocationNE;
    public static readonly delegate* unmanaged<nint, nint> Partlib_GetGroupLocationByOldLocationNE = &E.Partlib_GetGroupLocationByOldLocationNE;
    public static readonly delegate* unmanaged<nint, nint> Partlib_PLConnectNE = &E.Partlib_PLConnectNE;
    public static readonly delegate* unmanaged<nint, nint> Partlib_PLDisconnectNE = &E.Partlib_PLDisconnectNE;
    public static readonly delegate* unmanaged<nint, nint, nint, nint, nint> Partlib_PLInsertObjectNE = &E.Partlib_PLInsertObjectNE;

    // The free exports, one per kind of result.
    public static readonly delegate* unmanaged<nint, void> FreeResultStructNE = &E.FreeResultStructNE;
    /// <summary>
    /// Native.Take passes r.Result here even when a call failed or found nothing, so these exports
    /// must accept a zero pointer.
    /// </summary>
    public static readonly delegate* unmanaged<nint, void> FreeStringNE = &E.FreeStringNE;
    public static readonly delegate* unmanaged<nint, void> FreeStoragesNE = &E.FreeStoragesNE;
    public static readonly delegate* unmanaged<nint, void> Partlib_FreeSettingsNE = &E.Partlib_FreeSettingsNE;
    public static readonly delegate* unmanaged<nint, void> Partlib_FreePartlibObjectNE = &E.Partlib_FreePartlibObjectNE;
    public static readonly delegate* unmanaged<nint, void> Partlib_FreeSelectResultNE = &E.Partlib_FreeSelectResultNE;
}
