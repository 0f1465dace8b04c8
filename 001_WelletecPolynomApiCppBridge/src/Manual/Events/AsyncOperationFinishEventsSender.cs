/*
 * Collects async-operation finish events raised in managed code and hands them to native callers
 * in batches. Native code subscribes or unsubscribes an object by passing an identifier pointer.
 * The identifier's session OID selects a per-session AsyncOperationFinishEventsSenderBySession,
 * created on first use, whose handler pushes each raised event onto a stack. GetEventPtrs later
 * drains the stacks into unmanaged memory, and each block it returns must go back to FreeEventPtrs
 * to be released.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class AsyncOperationFinishEventsSender
{
    /// <summary>
    /// Keyed by session OID. Nothing in this class removes an entry, so a session's sender and its
    /// stack stay for the life of the process.
    /// </summary>
    private static readonly ConcurrentDictionary<int, AsyncOperationFinishEventsSenderBySession> SendersBySession =
        new();

    /// <summary>
    /// A method marked UnmanagedCallersOnly can only be invoked through a native function pointer,
    /// so managed code that needs to unsubscribe calls UnsubscribeAsyncOperationFinishInner
    /// instead.
    /// </summary>
    [UnmanagedCallersOnly]
    public static void SubscribeAsyncOperationFinish(IntPtr apiObjectPtr)
    {
        var identifier = IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr);
        EnsureSubscriptionBySession(identifier).SubscribeAsyncOperationFinish(identifier);
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribeAsyncOperationFinish(IntPtr apiObjectPtr)
    {
        UnsubscribeAsyncOperationFinishInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }

    public static void UnsubscribeAsyncOperationFinishInner(Identifier identifier)
    {
        EnsureSubscriptionBySession(identifier).UnsubscribeAsyncOperationFinish(identifier);
    }

    /// <summary>
    /// Unsubscribing also goes through here, so it creates an empty session sender if none exists
    /// yet.
    /// </summary>
    private static AsyncOperationFinishEventsSenderBySession EnsureSubscriptionBySession(
        Identifier identifier)
    {
        var sessionOid = identifier.SessionOid;
        // TryGetValue is the fast path. If two threads miss at once, AddOrUpdate's update delegate
        // keeps the sender already stored, so both callers get the same instance and no handler is
        // attached to a discarded one.
        if (!SendersBySession.TryGetValue(sessionOid, out var result))
            result = SendersBySession.AddOrUpdate(sessionOid,
                _ => new AsyncOperationFinishEventsSenderBySession(),
                (_, existingSender) => existingSender);

        return result;
    }

    public static IntPtr GetEventPtrs()
    {
        var list = new List<IntPtr>();
        // ToList snapshots the sessions so concurrent additions don't disturb the loop; a session
        // added meanwhile is drained on a later call.
        foreach (var keyValuePair in SendersBySession.ToList())
        {
            var sessionOid = keyValuePair.Key;
            // Popping both empties the stack and reverses order: within a session the newest event
            // comes out first.
            while (keyValuePair.Value.RisenEvents.TryPop(out var @event))
            {
                // An event whose sender is not an IApiObject is popped and dropped, producing no
                // output.
                if (@event.sender is not IApiObject apiObject)
                    continue;

                var operationEvent = @event.operationEvent;
                var operationState = (byte)operationEvent.OperationState;
                var percent = operationEvent.Percent;
                // The sender's own identifier is combined with the session OID of the stack it
                // came from, so the pointer refers to that session.
                var senderIdentifier = IdentifierTransfer.GetIdentifier(apiObject.Identifier, sessionOid);
                var senderPtr = IdentifierTransfer.GetPtrBy(senderIdentifier);
                var asyncOperationFinishEvent =
                    new AsyncOperationFinishEventStruct {Sender = senderPtr, OperationState = operationState, Percent = percent};
                var intPtr = MarshalWrapper.AllocHGlobal(
                    MarshalWrapper.SizeOf<AsyncOperationFinishEventStruct>());
                MarshalWrapper.StructureToPtr(asyncOperationFinishEvent, intPtr, false);
                list.Add(intPtr);
            }
        }

        return IntPtrArrayTransfer.GetPtrBy(list);
    }

    /// <summary>
    /// Each event struct is read before its block is freed so its Sender pointer can still be
    /// released, and the outer pointer is freed last.
    /// </summary>
    public static void FreeEventPtrs(IntPtr ptr)
    {
        // A zero pointer means nothing was allocated, so there is nothing to release.
        if (ptr == IntPtr.Zero)
            return;

        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(ptr);
        var ptrs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);
        for (var i = 0; i < ptrs.Length; i++)
        {
            var eventPtr = ptrs[i];
            var eventValue = MarshalWrapper.PtrToStructure<AsyncOperationFinishEventStruct>(eventPtr);
            IdentifierTransfer.FreeApiObjectIdentifier(eventValue.Sender);
            MarshalWrapper.FreeHGlobal(eventPtr);
        }

        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
