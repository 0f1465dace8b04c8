using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

namespace Welletec.Polynom.Api.CppBridge.Manual;

/// <summary>
/// Each export releases one kind of result struct previously handed to native code. A pointer must
/// go to the function matching its struct kind, and only once. Results built from exceptions have
/// their own ForException functions, separate from those for successful results.
/// FreeByteResultStruct and FreeByteResult both call the same ByteResultTransfer release, so either
/// name works. All methods are UnmanagedCallersOnly, so they can only be reached through native
/// function pointers, not called from managed code.
/// </summary>
public static class MemoryReleaser
{
    #region Common

    /// <summary>
    /// Release all API objects (by uint identifier in IntPtr)
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeApiObjectIdentifierStruct(IntPtr ptr) => IdentifierTransfer.FreeApiObjectIdentifierResult(ptr);
    /// <summary>
    /// Calls the same IdentifierTransfer release as FreeApiObjectIdentifierStruct, so both names
    /// release the same struct kind.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void FreeApiObjectStruct(IntPtr ptr) => IdentifierTransfer.FreeApiObjectIdentifierResult(ptr);


    /// <summary>
    /// Release an array of session definitions (by uint identifier in IntPtr).
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeSessionDefinitionsArrayStruct(IntPtr ptr) => SessionDefinitionArrayTransfer.FreeSessionDefinitionsArrayStruct(ptr);


    /// <summary>
    /// Release String struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeString(IntPtr ptr) => StringTransfer.FreeStringResult(ptr);


    /// <summary>
    /// Release StringEnumerable struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeStringEnumerable(IntPtr ptr) => StringTransfer.FreeStringEnumerableResult(ptr);


    /// <summary>
    /// Release IntPtrResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeIntPtrResultForException(IntPtr ptr) => IntPtrResultTransfer.FreeIntPtrResultStructForException(ptr);


    /// <summary>
    /// Release DoubleResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeDoubleResultForException(IntPtr ptr) => DoubleResultTransfer.FreeDoubleResultStructForException(ptr);


    /// <summary>
    /// Release ByteResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeByteResultForException(IntPtr ptr) => ByteResultTransfer.FreeByteResultStructForException(ptr);

    /// <summary>
    /// Release IntResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeIntResultForException(IntPtr ptr) => IntResultTransfer.FreeIntResultStructForException(ptr);


    /// <summary>
    /// Release ShortResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeShortResultForException(IntPtr ptr) => ShortResultTransfer.FreeShortResultStructForException(ptr);

    /// <summary>
    /// Release ULongResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeULongResultForException(IntPtr ptr) => ULongResultTransfer.FreeULongResultStructForException(ptr);

    /// <summary>
    /// Release UShortResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeUShortResultForException(IntPtr ptr) => UShortResultTransfer.FreeUShortResultStructForException(ptr);


    /// <summary>
    /// Release VoidResult struct from error.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeVoidResultForException(IntPtr ptr) => VoidResultTransfer.FreeVoidResultStructForException(ptr);

    /// <summary>
    /// Release VoidResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeVoidResult(IntPtr ptr) => VoidResultTransfer.FreeVoidResultStruct(ptr);


    /// <summary>
    /// Release Guid struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeGuid(IntPtr ptr) => GuidTransfer.FreeGuidResult(ptr);


    /// <summary>
    /// Release ByteResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeByteResultStruct(IntPtr ptr) => ByteResultTransfer.FreeByteResultStruct(ptr);

    /// <summary>
    /// Release IntResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeIntResult(IntPtr ptr) => IntResultTransfer.FreeIntResultStruct(ptr);


    /// <summary>
    /// Release IntPtrResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeIntPtrResult(IntPtr ptr) => IntPtrResultTransfer.FreeIntPtrResult(ptr);


    /// <summary>
    /// Release ByteResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeByteResult(IntPtr ptr) => ByteResultTransfer.FreeByteResultStruct(ptr);


    /// <summary>
    /// Release NotApiCollectionOfApiObjects struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeNotApiCollectionOfApiObjects(IntPtr ptr) => NotApiCollectionOfApiObjectsTransfer.FreeNotApiCollectionOfApiObjects(ptr);


    /// <summary>
    /// Release UShortResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeUShortResult(IntPtr ptr) => UShortResultTransfer.FreeUShortResultStruct(ptr);


    /// <summary>
    /// Release Byte[] struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeByteArrayStruct(IntPtr ptr) => ByteArrayTransfer.FreeByteArrayResult(ptr);


    /// <summary>
    /// Release DateTime struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeDateTime(IntPtr ptr) => DateTimeTransfer.FreeDateTimeResult(ptr);


    /// <summary>
    /// Release Color struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeColor(IntPtr ptr) => ColorTransfer.FreeColorResult(ptr);

    /// <summary>
    /// Release DoubleResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeDoubleResult(IntPtr ptr) => DoubleResultTransfer.FreeDoubleResult(ptr);

    /// <summary>
    /// Release SetOf struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeSetOfEnumsOfUShort(IntPtr ptr) => SetOfEnumsTransfer.FreeSetOfEnumsOfUShortResult(ptr);

    /// <summary>
    /// Release SetOf struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeSetOfEnumsOfInt(IntPtr ptr) => SetOfEnumsTransfer.FreeSetOfEnumsOfInt(ptr);


    /// <summary>
    /// Release ULongResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeULongResult(IntPtr ptr) => ULongResultTransfer.FreeULongResultStruct(ptr);


    /// <summary>
    /// Release SessionDefinition struct (by uint identifier).
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeSessionDefinition(IntPtr ptr) => SessionDefinitionTransfer.FreeSessionDefinitionResult(ptr);


    /// <summary>
    /// Release PackOfPropertyValues struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreePackOfPropertyValues(IntPtr ptr) => PackOfPropertyValuesTransfer.FreePackOfPropertyValuesResult(ptr);


    /// <summary>
    /// Release ClientConnectionInfo struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeClientConnectionInfo(IntPtr ptr) => ConnectionTransfer.FreeClientConnectionInfoResult(ptr);


    /// <summary>
    /// Release ServiceConnection struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeServiceConnection(IntPtr ptr) => ConnectionTransfer.FreeServiceConnectionResult(ptr);


    /// <summary>
    /// Release Connection struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeConnection(IntPtr ptr) => ConnectionTransfer.FreeConnectionResult(ptr);


    /// <summary>
    /// Release StorageTool struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeStorageTool(IntPtr ptr) => StorageToolTransfer.FreeStorageToolResult(ptr);


    /// <summary>
    /// Release Configuration struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeConfiguration(IntPtr ptr) => ConfigurationTransfer.FreeConfigurationResult(ptr);

    /// <summary>
    /// Release ExtraIdentifiersMapResult struct.
    /// </summary>
    /// <param name="ptr">IntPtr of struct.</param>
    [UnmanagedCallersOnly]
    public static void FreeExtraIdentifiersMapResult(IntPtr ptr) => CachedObjectsTransfer.FreeExtraIdentifiersMapResult(ptr);

    #endregion
}
