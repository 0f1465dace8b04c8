/*
 * Collects collection-changed notifications from API collections and delivers them to native code
 * in batches. Subscribe and unsubscribe calls arrive from native code as identifier pointers and
 * are routed by session OID to a CollectionChangedEventsSenderBySession, created on demand, which
 * queues raised events. GetEventPtrs converts the queued events into unmanaged structs holding
 * only the sender pointer. FreeEventPtrs releases a batch that GetEventPtrs returned.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class CollectionChangedEventsSender
{
    /// <summary>
    /// One queue holder per session OID, shared by every subscription in that session.
    /// </summary>
    private static readonly ConcurrentDictionary<int, CollectionChangedEventsSenderBySession> SendersBySession =
        new();

    /// <summary>
    /// Only callable from native code through a function pointer; managed callers use
    /// UnsubscribeCollectionChangedInner for the reverse operation.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void SubscribeCollectionChanged(IntPtr apiObjectPtr)
    {
        var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr);
        EnsureSubscriptionBySession(identifier).SubscribeCollectionChanged(identifier);
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribeCollectionChanged(IntPtr apiObjectPtr)
    {
        UnsubscribeCollectionChangedInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }

    public static void UnsubscribeCollectionChangedInner(Identifier identifier)
    {
        EnsureSubscriptionBySession(identifier).UnsubscribeCollectionChanged(identifier);
    }

    private static CollectionChangedEventsSenderBySession EnsureSubscriptionBySession(
        Identifier identifier)
    {
        var sessionOid = identifier.SessionOid;
        // Lookup first, then an atomic add whose update delegate returns the stored sender, so
        // racing callers end up sharing one instance.
        if (!SendersBySession.TryGetValue(sessionOid, out var result))
            result = SendersBySession.AddOrUpdate(sessionOid,
                _ => new CollectionChangedEventsSenderBySession(),
                (_, existingSender) => existingSender);

        return result;
    }

    public static IntPtr GetEventPtrs()
    {
        var list = new List<IntPtr>();
        // Iterates a snapshot of the sessions, draining each session's stack until empty.
        foreach (var keyValuePair in SendersBySession.ToList())
        {
            var sessionOid = keyValuePair.Key;
            while (keyValuePair.Value.RisenEvents.TryPop(out var @event))
            {
                // Only senders that are IApiReadOnlyCollection<IApiObject> produce output; any
                // other popped event is discarded.
                if (@event.sender is not IApiReadOnlyCollection<IApiObject> apiObject)
                    continue;

                // The action and items of the change are not carried over; native code receives
                // only which collection changed, scoped to this session.
                var senderIdentifier = IdentifierTransfer.GetIdentifier(apiObject.Identifier, sessionOid);
                var senderPtr = IdentifierTransfer.GetPtrBy(senderIdentifier);
                var collectionChangedEvent =
                    new CollectionChangedEventStruct {Sender = senderPtr};
                var intPtr = MarshalWrapper.AllocHGlobal(
                    MarshalWrapper.SizeOf<PropertyChangedEventStruct>());
                MarshalWrapper.StructureToPtr(collectionChangedEvent, intPtr, false);
                list.Add(intPtr);
            }
        }

        return IntPtrArrayTransfer.GetPtrBy(list);
    }

    /// <summary>
    /// Frees, per event, the sender identifier and the event block, then the array and the outer
    /// pointer; zero is ignored.
    /// </summary>
    public static void FreeEventPtrs(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
            return;

        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(ptr);
        var ptrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
        for (var i = 0; i < ptrs.Length; i++)
        {
            var eventPtr = ptrs[i];
            var eventValue = MarshalWrapper.PtrToStructure<CollectionChangedEventStruct>(eventPtr);
            IdentifierTransfer.FreeApiObjectIdentifier(eventValue.Sender);
            MarshalWrapper.FreeHGlobal(eventPtr);
        }

        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
