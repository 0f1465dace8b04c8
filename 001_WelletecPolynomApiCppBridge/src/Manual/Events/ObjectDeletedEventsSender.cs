/*
 * Queues object-deleted notifications and passes them to native code. Native subscribe and
 * unsubscribe calls are resolved to an identifier, whose session OID picks or creates an
 * ObjectDeletedEventsSenderBySession holding that session's queue. GetEventPtrs drains every
 * session captured in its snapshot into unmanaged event structs containing just the sender
 * pointer. FreeEventPtrs reverses those allocations.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class ObjectDeletedEventsSender
{
    /// <summary>
    /// Session OID to that session's deleted-event queue. The dictionary only grows.
    /// </summary>
    private static readonly ConcurrentDictionary<int, ObjectDeletedEventsSenderBySession> SendersBySession =
        new();

    /// <summary>
    /// Native entry point; because of UnmanagedCallersOnly it cannot be called from managed code.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void SubscribeObjectDeleted(IntPtr apiObjectPtr)
    {
        var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr);
        EnsureSubscriptionBySession(identifier).SubscribeObjectDeleted(identifier);
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribeObjectDeleted(IntPtr apiObjectPtr)
    {
        UnsubscribeObjectDeletedInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }

    /// <summary>
    /// Managed counterpart of UnsubscribeObjectDeleted, for callers that already hold an
    /// Identifier.
    /// </summary>
    public static void UnsubscribeObjectDeletedInner(Identifier identifier)
    {
        EnsureSubscriptionBySession(identifier).UnsubscribeObjectDeleted(identifier);
    }

    private static ObjectDeletedEventsSenderBySession EnsureSubscriptionBySession(
        Identifier identifier)
    {
        var sessionOid = identifier.SessionOid;
        // Ensures exactly one sender is stored per session even under concurrent first use: the
        // update delegate keeps the existing value.
        if (!SendersBySession.TryGetValue(sessionOid, out var result))
            result = SendersBySession.AddOrUpdate(sessionOid,
                _ => new ObjectDeletedEventsSenderBySession(),
                (_, existingSender) => existingSender);

        return result;
    }

    public static IntPtr GetEventPtrs()
    {
        var list = new List<IntPtr>();
        foreach (var keyValuePair in SendersBySession.ToList())
        {
            var sessionOid = keyValuePair.Key;
            // Drains newest first; events arriving while draining may be picked up in this same
            // pass.
            while (keyValuePair.Value.RisenEvents.TryPop(out var @event))
            {
                if (@event.sender is not IApiObject apiObject)
                    continue;

                // The identifier is rebuilt from the deleted object's Identifier and the session
                // OID of the queue it was popped from.
                var senderIdentifier = IdentifierTransfer.GetIdentifier(apiObject.Identifier, sessionOid);
                var senderPtr = IdentifierTransfer.GetPtrBy(senderIdentifier);
                var objectDeletedEvent = new ObjectDeletedEventStruct {Sender = senderPtr};
                var intPtr = MarshalWrapper.AllocHGlobal(
                    MarshalWrapper.SizeOf<ObjectDeletedEventStruct>());
                MarshalWrapper.StructureToPtr(objectDeletedEvent, intPtr, false);
                list.Add(intPtr);
            }
        }

        return IntPtrArrayTransfer.GetPtrBy(list);
    }

    /// <summary>
    /// Expects a pointer produced by GetEventPtrs. Each element's Sender is freed before its block,
    /// then the array and the outer pointer.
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
            var eventValue = MarshalWrapper.PtrToStructure<ObjectDeletedEventStruct>(eventPtr);
            IdentifierTransfer.FreeApiObjectIdentifier(eventValue.Sender);
            MarshalWrapper.FreeHGlobal(eventPtr);
        }

        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
