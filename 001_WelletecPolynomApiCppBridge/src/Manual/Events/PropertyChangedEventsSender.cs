/*
 * Buffers property-changed notifications from API objects and hands them to native code in
 * batches. Native subscribe and unsubscribe calls pass identifier pointers, which are routed by
 * session OID to a PropertyChangedEventsSenderBySession, created on first use, that queues events.
 * GetEventPtrs turns each queued event into an unmanaged struct holding a sender pointer and a
 * property-name string pointer. FreeEventPtrs must release both pointers along with the struct.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class PropertyChangedEventsSender
{
    /// <summary>
    /// Per-session event queues, added on first subscribe or unsubscribe and never removed.
    /// </summary>
    private static readonly ConcurrentDictionary<int, PropertyChangedEventsSenderBySession> SendersBySession =
        new();

    /// <summary>
    /// Entry point for native code only; managed code unsubscribes through
    /// UnsubscribePropertyChangedInner.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void SubscribePropertyChanged(IntPtr apiObjectPtr)
    {
        var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr);
        EnsureSubscriptionBySession(identifier).SubscribePropertyChanged(identifier);
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribePropertyChanged(IntPtr apiObjectPtr)
    {
        UnsubscribePropertyChangedInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }

    public static void UnsubscribePropertyChangedInner(Identifier identifier)
    {
        EnsureSubscriptionBySession(identifier).UnsubscribePropertyChanged(identifier);
    }

    private static PropertyChangedEventsSenderBySession EnsureSubscriptionBySession(
        Identifier identifier)
    {
        var sessionOid = identifier.SessionOid;
        // If the lookup misses, AddOrUpdate either inserts a new sender or returns the one another
        // thread stored first.
        if (!SendersBySession.TryGetValue(sessionOid, out var result))
            result = SendersBySession.AddOrUpdate(sessionOid,
                _ => new PropertyChangedEventsSenderBySession(),
                (_, existingSender) => existingSender);

        return result;
    }

    public static IntPtr GetEventPtrs()
    {
        var list = new List<IntPtr>();
        // Works on a snapshot, so sessions created during the call wait for the next one.
        foreach (var keyValuePair in SendersBySession.ToList())
        {
            var sessionOid = keyValuePair.Key;
            while (keyValuePair.Value.RisenEvents.TryPop(out var @event))
            {
                // Senders that are not IApiObject are dropped after being popped.
                if (@event.sender is not IApiObject apiObject)
                    continue;

                var senderIdentifier = IdentifierTransfer.GetIdentifier(apiObject.Identifier, sessionOid);
                var senderPtr = IdentifierTransfer.GetPtrBy(senderIdentifier);
                // The property name is copied into unmanaged memory through StringTransfer, so
                // every event owns two allocations besides its own block.
                var propertyName = @event.propertyChangedEventArgs.PropertyName;
                var propertyNamePtr = StringTransfer.GetPtrBy(propertyName);
                var propertyChangedEvent =
                    new PropertyChangedEventStruct {PropertyName = propertyNamePtr, Sender = senderPtr};
                var intPtr = MarshalWrapper.AllocHGlobal(
                    MarshalWrapper.SizeOf<PropertyChangedEventStruct>());
                MarshalWrapper.StructureToPtr(propertyChangedEvent, intPtr, false);
                list.Add(intPtr);
            }
        }

        return IntPtrArrayTransfer.GetPtrBy(list);
    }

    /// <summary>
    /// For each event, the sender identifier and property-name string are freed before the event
    /// block itself, then the array and outer pointer. A zero pointer is a no-op.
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
            var eventValue = MarshalWrapper.PtrToStructure<PropertyChangedEventStruct>(eventPtr);
            IdentifierTransfer.FreeApiObjectIdentifier(eventValue.Sender);
            StringTransfer.FreeString(eventValue.PropertyName);
            MarshalWrapper.FreeHGlobal(eventPtr);
        }

        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
