/*
 * Relays Closed events of API sessions to native code by polling instead of callbacks. Native code
 * subscribes a session through its identifier pointer; when the session closes, the handler pushes
 * the sender onto one static concurrent stack shared by all sessions. GetEventPtrs later drains
 * that stack, allocates an unmanaged SessionClosedEventStruct per ISession sender holding a fresh
 * identifier pointer, and returns them as one pointer array. That array is released by passing it
 * to FreeEventPtrs, which frees the identifiers, each struct, the array and the outer block.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class SessionClosedEventsSender
{
    [UnmanagedCallersOnly]
    public static void SubscribeSessionClosed(IntPtr apiObjectPtr)
    {
        var session = Transfer.GetSessionBy(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
        if (session == null)
        {
            return;
        }

        // Subscribing the same session twice adds the handler twice, so each close is then queued
        // twice; a session that cannot be resolved is ignored silently.
        session.Closed += SessionOnClosed;
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribeSessionClosed(IntPtr apiObjectPtr)
    {
        UnsubscribeSessionClosedInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }
    
    public static void UnsubscribeSessionClosedInner(Identifier identifier)
    {
        var session = Transfer.GetSessionBy(identifier);
        if (session == null)
        {
            return;
        }
        
        session.Closed -= SessionOnClosed;
    }

    private static readonly ConcurrentStack<(object, EventArgs)> RisenEvents = new();

    private static void SessionOnClosed(object? sender, EventArgs args)
    {
        RisenEvents.Push((sender!, args)); 
    }

    public static IntPtr GetEventPtrs()
    {
        var eventPtrs = new List<IntPtr>();
        // The stack is popped, so events come out newest first; senders that are not ISession are
        // discarded.
        while (RisenEvents.TryPop(out var @event))
        {
            if (@event.Item1 is ISession closedSession)
            {
                var apiObjectPtr = IdentifierTransfer.GetPtrBy(IdentifierTransfer.GetIdentifier(closedSession.Identifier, closedSession.Identifier.ObjectId));
                var eventStruct = new SessionClosedEventStruct
                {
                    Sender = apiObjectPtr
                };
                
                var eventPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<SessionClosedEventStruct>());
                MarshalWrapper.StructureToPtr(eventStruct, eventPtr, false);
                
                eventPtrs.Add(eventPtr);
            }
        }

        return IntPtrArrayTransfer.GetPtrBy(eventPtrs);
    }
    
    public static void FreeEventPtrs(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
        {
            return;
        }
        
        var arrayStruct = MarshalWrapper.PtrToStructure<ArrayStruct>(ptr);
        var arrayElements = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(arrayStruct);

        for (var index = 0; index < arrayElements.Length; index++)
        {
            var eventPtr = arrayElements[index];

            var @event = MarshalWrapper.PtrToStructure<SessionClosedEventStruct>(eventPtr);
            // The Sender identifier was allocated in GetEventPtrs and is released here, before the
            // struct holding it is freed.
            IdentifierTransfer.FreeApiObjectIdentifier(@event.Sender);
            
            MarshalWrapper.FreeHGlobal(eventPtr);
        }
        
        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
