/*
 * Static facade that the ll-methods call to move data across the C#/C++ boundary. Every method
 * forwards its arguments unchanged to one specialised transfer class and returns that class's
 * result. Managed values such as Guid, byte arrays, strings, colours, dates, enum sets,
 * connections and session definitions are turned into native pointers and back. Primitive results
 * and exceptions are wrapped into native result structures. Identifiers are resolved to cached
 * sessions and objects. The facade holds no state; the object cache lives in
 * CachedObjectsTransfer, so an object must go through GetPtrBy(object, session) before any
 * GetFromCache call can find it by identifier.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using Welletec.Polynom.Tools.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using Structs = Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Manual;

/// <summary>
/// Класс, предоставляющий функционал для преобразований, вызываемых из ll-методов для передачи данных между C# и C++
/// </summary>
public static class Transfer
{
    #region Guid

    public static Guid? GetNullableGuidByPtr(IntPtr lowLevelId)
    {
        return GuidTransfer.GetNullableGuidByPtr(lowLevelId);
    }

    #endregion

    #region ByteArray

    /// <summary>
    /// Reads the ArrayStruct header at the pointer and copies Length bytes into a new managed
    /// array; IntPtr.Zero yields null.
    /// </summary>
    public static byte[] GetByteArrayByPtr(IntPtr lowLevelBody)
    {
        return ByteArrayTransfer.GetByteArrayByPtr(lowLevelBody);
    }

    /// <summary>
    /// Null yields IntPtr.Zero. Otherwise the bytes and an ArrayStruct header pointing to them are
    /// allocated as two native blocks, which ByteArrayTransfer.FreeByteArrayStruct releases
    /// together.
    /// </summary>
    public static IntPtr GetPtrBy(byte[] result)
    {
        return ByteArrayTransfer.GetPtrBy(result);
    }

    public static IntPtr GetPtrBy(Guid result)
    {
        return GuidTransfer.GetPtrBy(result);
    }

    public static Guid GetGuidByPtr(IntPtr lowLevelMultiCatalogedItemId)
    {
        return GuidTransfer.GetGuidByPtr(lowLevelMultiCatalogedItemId);
    }

    #endregion

    #region Connection

    public static IConnection GetConnectionBy(IntPtr lowLevelConnection)
    {
        return ConnectionTransfer.GetConnectionBy(lowLevelConnection);
    }

    public static IntPtr GetPtrBy(IConnection resultConnection)
    {
        return ConnectionTransfer.GetPtrBy(resultConnection);
    }

    #endregion

    #region Identifier

    public static Structs.Identifier GetIdentifierByIdentifierPtr(IntPtr identifierPtr)
    {
        return IdentifierTransfer.GetIdentifierByIdentifierPtr(identifierPtr);
    }

    /// <summary>
    /// Builds the identifier of the owning session (class id 75, Oid taken from the identifier's
    /// SessionOid) and looks it up in the session cache; a session that is not cached gives null.
    /// </summary>
    public static ISession GetSessionBy(Structs.Identifier identifier)
    {
        return CachedObjectsTransfer.GetSessionBy(identifier);
    }

    /// <summary>
    /// Throws ArgumentException when nothing is cached under the identifier or the cached object is
    /// not a T. Identifiers with the session class id are searched in the session cache, all others
    /// in the objects cache.
    /// </summary>
    public static T GetFromCache<T>(Structs.Identifier identifier) where T : class
    {
        return CachedObjectsTransfer.GetFromCache<T>(identifier);
    }

    /// <summary>
    /// Same lookup as GetFromCache, but both a missing entry and a type mismatch give null instead
    /// of an exception.
    /// </summary>
    public static T? TryGetFromCache<T>(Structs.Identifier identifier) where T : class
    {
        return CachedObjectsTransfer.TryGetFromCache<T>(identifier);
    }

    #endregion

    #region Result

    #region ByteResult

    public static IntPtr WrapResultToByteResultStruct(byte result)
    {
        return ByteResultTransfer.WrapResultToByteResultStruct(result);
    }

    /// <summary>
    /// true becomes 1 and false becomes 0, one byte per value.
    /// </summary>
    public static byte GetByteBy(bool value)
    {
        return BoolTransfer.GetByteBy(value);
    }

    /// <summary>
    /// Packs the exception into a native byte result structure so the error travels back to C++ as
    /// data; the void variant is used this way in CachedObjectsTransfer.ReleaseIdentifier's catch
    /// block.
    /// </summary>
    public static IntPtr GetPtrForByteResultBy(Exception exception)
    {
        return ByteResultTransfer.GetPtrForByteResultBy(exception);
    }

    #endregion

    #region VoidResult

    /// <summary>
    /// Pointer to a successful void result; CachedObjectsTransfer.ReleaseIdentifier returns it on
    /// success and GetPtrForVoidResultBy(exception) on failure.
    /// </summary>
    public static IntPtr GetVoidResult()
    {
        return VoidResultTransfer.GetVoidResult();
    }

    public static IntPtr GetPtrForVoidResultBy(Exception exception)
    {
        return VoidResultTransfer.GetPtrForVoidResultBy(exception);
    }

    #endregion

    #region IntPtrResult

    public static IntPtr WrapResultToIntPtrResultStruct(IntPtr resultPtr)
    {
        return IntPtrResultTransfer.WrapResultToIntPtrResultStruct(resultPtr);
    }

    public static IntPtr GetPtrBy(string value)
    {
        return StringTransfer.GetPtrBy(value);
    }

    public static IntPtr GetPtrForIntPtrResultBy(Exception exception)
    {
        return IntPtrResultTransfer.GetPtrForIntPtrResultBy(exception);
    }

    public static string GetStringByPtr(IntPtr value)
    {
        return StringTransfer.GetStringByPtr(value);
    }

    /// <summary>
    /// Registers the object in the cache and returns a pointer to its native identifier. API
    /// entities keep the identifier derived from their own Identifier. Other objects receive a
    /// per-session counter id by class name, and that id is reused when the same object is
    /// registered again.
    /// </summary>
    public static IntPtr GetPtrBy(object @object, ISession session)
    {
        return CachedObjectsTransfer.GetPtrBy(@object, session);
    }

    #endregion

    #region IntResult

    public static IntPtr WrapResultToIntResultStruct(int result)
    {
        return IntResultTransfer.WrapResultToIntResultStruct(result);
    }

    public static IntPtr GetPtrForIntResultBy(Exception exception)
    {
        return IntResultTransfer.GetPtrForIntResultBy(exception);
    }

    /// <summary>
    /// Any nonzero byte counts as true, so 1, 2 and 255 all give true; only 0 gives false.
    /// </summary>
    public static bool GetBoolBy(byte value)
    {
        return BoolTransfer.GetBoolBy(value);
    }

    public static IntPtr GetPtrByCollectionOfApiObjects(IEnumerable<object> value, ISession session)
    {
        return NotApiCollectionOfApiObjectsTransfer.GetPtrByCollectionOfApiObjects(value, session);
    }

    #endregion

    #region UShortResult

    public static IntPtr WrapResultToUShortResultStruct(ushort result)
    {
        return UShortResultTransfer.WrapResultToUShortResultStruct(result);
    }

    public static IntPtr GetPtrForUShortResultBy(Exception exception)
    {
        return UShortResultTransfer.GetPtrForUShortResultBy(exception);
    }
    #endregion

    #endregion

    #region Cache

    /// <summary>
    /// Searches the objects cache only, not the session cache, so a session identifier gives null
    /// here, as does an object that is not a T.
    /// </summary>
    public static T? GetFromCache<T>(IntPtr intPtr) where T : class
    {
        return CachedObjectsTransfer.GetFromCache<T>(intPtr);
    }

    #endregion

    #region Color

    public static Color GetColorByPtr(IntPtr colorPtr)
    {
        return ColorTransfer.GetColorByPtr(colorPtr);
    }

    public static IntPtr GetPtrBy(Color result)
    {
        return ColorTransfer.GetPtrBy(result);
    }

    #endregion

    #region DateTime

    public static IntPtr GetPtrBy(DateTime result)
    {
        return DateTimeTransfer.GetPtrBy(result);
    }

    public static DateTime GetDateTimeBy(IntPtr value)
    {
        return DateTimeTransfer.GetDateTimeBy(value);
    }

    #endregion

    #region DoubleResult

    public static IntPtr WrapResultToDoubleResultStruct(double result)
    {
        return DoubleResultTransfer.WrapResultToDoubleResultStruct(result);
    }

    public static IntPtr GetPtrForDoubleResultBy(Exception exception)
    {
        return DoubleResultTransfer.GetPtrForDoubleResultBy(exception);
    }

    /// <summary>
    /// Reads a native collection pointer back into managed API objects of type T.
    /// </summary>
    public static IEnumerable<T> GetCollectionOfApiObjectsBy<T>(IntPtr valuePtr) where T : class, IApiObject
    {
        return NotApiCollectionOfApiObjectsTransfer.GetCollectionOfApiObjectsBy<T>(valuePtr);
    }
    #endregion

    #region Nullable

    public static IntPtr GetPtrBy(DateTime? result)
    {
        return DateTimeTransfer.GetPtrBy(result);
    }

    #endregion

    #region SetOfEnums

    /// <summary>
    /// Converts a managed set of enum values to a native pointer; the reverse direction is
    /// GetSetOfEnumsBy.
    /// </summary>
    public static IntPtr GetPtrBy<T>(ISet<T> value) where T : struct, Enum
    {
        return SetOfEnumsTransfer.GetPtrBy(value);
    }

    public static ISet<T>? GetSetOfEnumsBy<T>(IntPtr valuePtr) where T : struct, Enum
    {
        return SetOfEnumsTransfer.GetSetOfEnumsBy<T>(valuePtr);
    }

    #endregion

    #region ULongResult

    public static IntPtr WrapResultToULongResultStruct(ulong result)
    {
        return ULongResultTransfer.WrapResultToULongResultStruct(result);
    }

    public static IntPtr GetPtrForULongResultBy(Exception exception)
    {
        return ULongResultTransfer.GetPtrForULongResultBy(exception);
    }

    #endregion

    /// <summary>
    /// Native form of an array of session definitions; a single definition goes through the
    /// GetPtrBy(ISessionDefinition) overload.
    /// </summary>
    public static IntPtr GetPtrBy(ISessionDefinition[] sessionDefinitions)
    {
        return SessionDefinitionArrayTransfer.GetPtrBy(sessionDefinitions);
    }

    public static IntPtr GetPtrBy(ClientConnectionInfo clientConnectionInfo)
    {
        return ConnectionTransfer.GetPtrBy(clientConnectionInfo);
    }

    public static IntPtr GetPtrBy(IServiceConnection serviceConnection)
    {
        return ConnectionTransfer.GetPtrBy(serviceConnection);
    }

    public static Tools.User.UserAccount GetUserAccountBy(IntPtr ptr)
    {
        return UserAccountTransfer.GetUserAccountBy(ptr);
    }

    public static ISessionDefinition GetSessionDefinitionBy(IntPtr ptr)
    {
        return SessionDefinitionTransfer.GetSessionDefinitionBy(ptr);
    }

    public static ClientConnectionInfo GetClientConnectionInfoBy(IntPtr ptr)
    {
        return ConnectionTransfer.GetClientConnectionInfoBy(ptr);
    }

    public static ISet<string> GetSetOfStringsBy(IntPtr intPtr)
    {
        return StringTransfer.GetSetOfStringsBy(intPtr);
    }

    public static IntPtr GetPtrBy(ISessionDefinition sessionDefinition)
    {
        return SessionDefinitionTransfer.GetPtrBy(sessionDefinition);
    }

    public static IEnumerable<string> GetEnumerableOfStringsBy(IntPtr intPtr)
    {
        return StringTransfer.GetEnumerableOfStringsBy(intPtr);
    }

    public static IntPtr GetPtrBy(IEnumerable<string> result)
    {
        return StringTransfer.GetPtrBy(result);
    }

    public static IStorageConfiguration GetStorageConfigurationBy(IntPtr ptr)
    {
        return StorageConfigurationTransfer.GetStorageConfigurationBy(ptr);
    }

    public static IntPtr GetPtrBy(Api.Classes.StorageTool storageTool)
    {
        return StorageToolTransfer.GetPtrBy(storageTool);
    }

    public static IntPtr GetPtrBy(IConfiguration configuration)
    {
        return ConfigurationTransfer.GetPtrBy(configuration);
    }

    public static ApiObjectIdentifier GetApiObjectIdentifierBy(IntPtr lowLevelObjectIdentifier)
    {
        return IdentifierTransfer.GetApiObjectIdentifierBy(lowLevelObjectIdentifier);
    }

    /// <summary>
    /// Converts a nested owner → qualifier → value dictionary, whose inner dictionary or values may
    /// be null, using the session to build its native representation.
    /// </summary>
    public static IntPtr GetPtrBy(IReadOnlyDictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue?>?> packOfQualifiedPropertyValues, ISession session)
    {
        return PackOfPropertyValuesTransfer.GetPtrBy(packOfQualifiedPropertyValues, session);
    }
}
