/*
 * Keeps managed objects handed to C++ alive and addressable by native Identifier values, each made
 * of class id, object id and session object id. TryAddToCache assigns the identifier: IApiEntity
 * objects take it from their own identifier, and other objects get one from a per-session,
 * per-class counter keyed by class name. Sessions are stored in SessionCache, everything else in
 * ObjectsCache, and a native pointer to the identifier is returned. The Get methods resolve
 * identifiers back to objects, choosing the cache by class id 75. Releasing an entry unsubscribes
 * its events; releasing a session closes it and releases every cached object whose SessionOid
 * equals the session's Oid.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Welletec.Polynom.Api.CppBridge.Manual.Events;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class CachedObjectsTransfer
{
    /// <summary>
    /// Hands out consecutive object ids per class id, starting at 0; one instance exists per
    /// session Oid.
    /// </summary>
    private class ExtraIdentifiableCounter
    {
        private readonly ConcurrentDictionary<int, int> _objectIdsByClassIds = new();

        public int GetNewOid(int cid)
        {
            //Если кто-то попробовал добавить в кеш не проинициализированое значение, то добавится дефолтное
            _objectIdsByClassIds.TryAdd(cid, 0); 
            // For a new class id, TryAdd seeds 0 and AddOrUpdate then stores 1 and returns 1, so
            // the first id is 0. The next call stores 2 and returns 1, and so on.
            return _objectIdsByClassIds.AddOrUpdate(cid, 1, (_, value) => value + 1) - 1;
        }
    }

    /// <summary>
    /// Class id reserved for sessions: identifiers with this Cid are kept in SessionCache, and for
    /// them Oid equals SessionOid.
    /// </summary>
    private const int SessionClassId = 75;

    private static readonly Dictionary<string, int> ExtraIdentifiableClassesIndexes =
        ExtraIdentifiableClassesSource.ExtraIdentifiableClassesIndexes;

    /// <summary>
    /// Maps already registered non-entity objects, by their own equality, to their identifiers so
    /// repeated registration returns the same id. Guarded by ExtraIdentifiersLock together with the
    /// counters dictionary.
    /// </summary>
    private static readonly Dictionary<object, Identifier> ExtraIdentifiers = new();
    /// <summary>
    /// Counters keyed by session Oid; objects registered without a session share the int.MinValue
    /// key.
    /// </summary>
    private static readonly Dictionary<int, ExtraIdentifiableCounter> ExtraIdentifiableClassesCounters = new();
    private static readonly object ExtraIdentifiersLock = new();
    private static readonly ConcurrentDictionary<Identifier, ISession> SessionCache = new();
    private static readonly ConcurrentDictionary<Identifier, object> ObjectsCache = new();

    public static void RemoveExtraIdentifier(object objectToRemove)
    {
        lock (ExtraIdentifiersLock)
        {
            ExtraIdentifiers.Remove(objectToRemove);
        }
    }

    #region TryAddToCache
    private static Identifier GetExtraIdentifiableClassObjectId(int classId, object? extraClassObject, ISession? session)
    {
        try
        {
            lock (ExtraIdentifiersLock)
            {
                // Looked up first so an object keeps one identifier across calls instead of
                // consuming a new counter value.
                if (ExtraIdentifiers.TryGetValue(extraClassObject, out var lowLevelIdentifier))
                {
                    return lowLevelIdentifier;
                }

                // With no session, SessionOid becomes int.MinValue, and the object is counted
                // under that shared key.
                var sessionOid = session != null ? session.ObjectId : int.MinValue;
                if (!ExtraIdentifiableClassesCounters.TryGetValue(sessionOid, out var extraIdentifiableCounter))
                {
                    extraIdentifiableCounter = new ExtraIdentifiableCounter();
                    ExtraIdentifiableClassesCounters[sessionOid] = extraIdentifiableCounter;
                }

                var oid = extraIdentifiableCounter.GetNewOid(classId);
                lowLevelIdentifier = new Identifier
                {
                    Cid = classId, 
                    Oid = oid, 
                    SessionOid = sessionOid
                };

                ExtraIdentifiers.Add(extraClassObject!, lowLevelIdentifier);
                return lowLevelIdentifier;
            }
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    public static Identifier GetIdentifier(string className, object objectToCache, ISession? session)
    {
        try
        {
            return GetExtraIdentifiableClassObjectId(GetExtraIdentifiableClassIndex(className), objectToCache,
                session);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    private static int GetExtraIdentifiableClassIndex(string className)
    {
        try
        {
            // Only class names present in ExtraIdentifiableClassesSource's index table can be
            // cached as non-entity objects; any other name throws.
            if (!ExtraIdentifiableClassesIndexes.TryGetValue(className, out var index))
                throw new Exception($@"Unexpected class name while trying to get id for {className}");
            return index;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    private static void ReleaseIdentifierHighLevel(Identifier identifier)
    {
        try
        {

            if (identifier.Cid == SessionClassId)
            {
                if (SessionCache.TryGetValue(identifier, out var session))
                {
                    // The session is closed first; then its event subscriptions and cache entry
                    // are removed before its objects are released.
                    session.Close();
                    UnsubscribeCachedObjectWhileReleasing(identifier, session);
                    SessionCache.TryRemove(identifier, out _);

                    //Все объекты данной сессии (созданные функциями сессии) уничтожаются, когда она закрыта
                    foreach (var cachedIdentifier in ObjectsCache.Keys.ToList())
                    {
                        // Iterates a ToList snapshot of the keys so entries can be removed during
                        // the loop. Objects created under this session carry its Oid as
                        // SessionOid; an entry equal to the session's own identifier is skipped.
                        if (cachedIdentifier.SessionOid == identifier.Oid)
                        {
                            if (cachedIdentifier.Cid != identifier.Cid ||
                                cachedIdentifier.Oid != identifier.Oid)
                                ReleaseIdentifierHighLevel(cachedIdentifier);
                        }
                    }
                }
            }
            else
            {
                if (ObjectsCache.TryGetValue(identifier, out var cachedObject))
                {
                    // Drops the reuse mapping, so registering the same object again later yields a
                    // fresh id.
                    RemoveExtraIdentifier(cachedObject);
                    UnsubscribeCachedObjectWhileReleasing(identifier, cachedObject);
                    ObjectsCache.TryRemove(identifier, out _);
                }
            }
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    private static void UnsubscribeCachedObjectWhileReleasing(Identifier identifier, object cachedObject)
    {
        // Each interface is checked independently, so an object implementing several of them gets
        // every matching unsubscription.
        if (cachedObject is IApiObject)
        {
            PropertyChangedEventsSender.UnsubscribePropertyChangedInner(identifier);
            ObjectDeletedEventsSender.UnsubscribeObjectDeletedInner(identifier);
        }

        if (cachedObject is ISession)
        {
            SessionClosedEventsSender.UnsubscribeSessionClosedInner(identifier);
            SessionFaultedEventsSender.UnsubscribeSessionFaultedInner(identifier);
        }

        if (cachedObject is IApiReadOnlyCollection<IApiObject>)
        {
            CollectionChangedEventsSender.UnsubscribeCollectionChangedInner(identifier);
        }

        if (cachedObject is IAsyncOperation)
        {
            AsyncOperationFinishEventsSender.UnsubscribeAsyncOperationFinishInner(identifier);
        }
    }

    public static IntPtr TryAddToCache(object objectToCache, ISession? session)
    {
        try
        {
            Identifier identifier;
            if (objectToCache is IApiEntity apiEntity)
            {
                identifier = IdentifierTransfer.GetIdentifier(apiEntity.Identifier, session);
            }
            else
            {
                identifier = GetIdentifier(objectToCache.GetType().Name, objectToCache, session);
            }

            if (objectToCache is ISession newSession)
            {
                // TryAdd leaves an existing entry in place, so re-registering an identifier
                // already cached keeps the first object.
                SessionCache.TryAdd(identifier, newSession);
            }
            else
            {
                ObjectsCache.TryAdd(identifier, objectToCache);
            }

            return IdentifierTransfer.GetPtrBy(identifier);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    #endregion

    #region ReleaseIdentifier

    /// <summary>
    /// Called from C++: any failure is returned as a void result structure carrying the exception
    /// rather than thrown.
    /// </summary>
    public static IntPtr ReleaseIdentifier(IntPtr identifierPtr)
    {
        try
        {
            var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(identifierPtr);
            ReleaseIdentifierHighLevel(identifier);
            return ResultTransfers.VoidResultTransfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return ResultTransfers.VoidResultTransfer.GetPtrForVoidResultBy(ex);
        }
    }
    #endregion

    #region Get

    public static ISession? GetSessionBy(this Identifier identifier)
    {
        try
        {
            // Builds the session's own identifier from the object's SessionOid. For example, an
            // object {Cid 12, Oid 3, SessionOid 5} maps to {Cid 75, Oid 5, SessionOid 5}.
            var id = new Identifier
            {
                //Session
                Cid = SessionClassId,
                Oid = identifier.SessionOid,
                //Для сессии по определению SessionOid равен Oid
                SessionOid = identifier.SessionOid
            };
            return SessionCache.GetValueOrDefault(id);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    public static T? GetFromCache<T>(IntPtr intPtr) where T : class
    {
        try
        {
            var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(intPtr);
            // A missing entry, or a cached object that is not a T, gives null.
            return ObjectsCache.TryGetValue(identifier, out var obj) ? obj as T : null;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    public static T GetFromCache<T>(this Identifier identifier) where T : class
    {
        var result = TryGetFromCache<T>(identifier);
        if (result is null)
        {
            // Entries vanish when their session is released, so a lookup after that lands here.
            throw new ArgumentException("Object not found, check its session is alive");
        }
        return result;
    }

    public static T? TryGetFromCache<T>(this Identifier identifier) where T:class
    {
        return GetFromCacheUncast(identifier) as T;
    }

    public static object? GetFromCacheUncast(Identifier identifier)
    {
        try
        {
            // The session class id selects SessionCache; every other class id selects
            // ObjectsCache.
            return identifier.Cid == SessionClassId
                ? SessionCache.TryGetValue(identifier, out var session) ? session : null
                : ObjectsCache.TryGetValue(identifier, out var obj) ? obj : null;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    #endregion
    public static IntPtr GetPtrBy(this object @object, ISession? session)
    {
        try
        {
            // Same as TryAddToCache, exposed as an extension for use on any object.
            return TryAddToCache(@object, session);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    /// <summary>
    /// Exports the class-name-to-index table. Each element is a separately allocated
    /// IntPtrPairStruct holding a native string of the class name and its index. The element
    /// pointers are gathered into a native pointer array wrapped in an IntPtr result.
    /// </summary>
    public static IntPtr GetExtraIdentifiersMap()
    {
        var pairs = ExtraIdentifiableClassesIndexes;
        var mapElementPointers = new List<IntPtr>();
        foreach (var pair in pairs)
        {
            var mapElement = new IntPtrPairStruct
            {
                First = StringTransfer.GetPtrBy(pair.Key), 
                Second = pair.Value
            };
            var elementPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(mapElement));
            MarshalWrapper.StructureToPtr(mapElement, elementPtr, false);
            mapElementPointers.Add(elementPtr);
        }

        return ResultTransfers.IntPtrResultTransfer.WrapResultToIntPtrResultStruct(IntPtrArrayTransfer.GetPtrBy(mapElementPointers));
    }

    /// <summary>
    /// Undoes GetExtraIdentifiersMap. The result is read first because its pointer is needed
    /// throughout. Each element's string and block are freed, then the pointer array, the array
    /// header, the result structure and finally the outer block.
    /// </summary>
    public static void FreeExtraIdentifiersMapResult(nint ptr)
    {
        var intPtrResult = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);

        var arrayOfPtrStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(intPtrResult.Result);
        var elementPtrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayOfPtrStruct);
        foreach (var elementPtr in elementPtrs)
        {
            StringTransfer.FreeString(MarshalWrapper.PtrToStructure<IntPtrPairStruct>(elementPtr).First);
            MarshalWrapper.FreeHGlobal(elementPtr);
        }
       
        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayOfPtrStruct);

        MarshalWrapper.FreeHGlobal(intPtrResult.Result);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);

        MarshalWrapper.FreeHGlobal(ptr);
    }
}
