/*
 * Queues Faulted events of API sessions so native code can collect them on demand.
 * SubscribeSessionFaulted resolves the session from an identifier pointer and attaches
 * SessionOnFaulted, which only records the sender and arguments on a static concurrent stack
 * common to every session. GetEventPtrs empties the stack into unmanaged SessionFaultedEventStruct
 * blocks, one per ISession sender, and returns them in a pointer array. FreeEventPtrs takes that
 * same pointer and frees everything GetEventPtrs allocated.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class SessionFaultedEventsSender
{
    [UnmanagedCallersOnly]
    public static void SubscribeSessionFaulted(IntPtr apiObjectPtr)
    {
        var session = Transfer.GetSessionBy(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
        if (session == null)
        {
            return;
        }

        session.Faulted += SessionOnFaulted;
    }

    [UnmanagedCallersOnly]
    public static void UnsubscribeSessionFaulted(IntPtr apiObjectPtr)
    {
        UnsubscribeSessionFaultedInner(IdentifierTransfer.GetIdentifierByIdentifierPtr(apiObjectPtr));
    }
    
    public static void UnsubscribeSessionFaultedInner(Identifier identifier)
    {
        // Resolution goes through Transfer.GetSessionBy; when no session is found, nothing is
        // detached and no error is reported.
        var session = Transfer.GetSessionBy(identifier);
        if (session == null)
        {
            return;
        }
        
        session.Faulted -= SessionOnFaulted;
    }

    private static readonly ConcurrentStack<(object, EventArgs)> RisenEvents = new();

    private static void SessionOnFaulted(object? sender, EventArgs args)
    {
        RisenEvents.Push((sender!, args)); 
    }

    public static IntPtr GetEventPtrs()
    {
        var eventPtrs = new List<IntPtr>();
        // Draining by TryPop empties the shared stack, so a second call returns only faults raised
        // since the first; senders that are not ISession are dropped.
        while (RisenEvents.TryPop(out var @event))
        {
            if (@event.Item1 is ISession faultedSession)
            {
                var apiObjectPtr = IdentifierTransfer.GetPtrBy(IdentifierTransfer.GetIdentifier(faultedSession.Identifier, faultedSession.Identifier.ObjectId));
                var eventStruct = new SessionFaultedEventStruct
                {
                    Sender = apiObjectPtr
                };
                
                var eventPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf<SessionFaultedEventStruct>());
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

        // A zero pointer is ignored above. Otherwise each element is read as an event struct, its
        // Sender identifier is freed, then the element memory, and finally the array contents and
        // the outer block.
        for (var index = 0; index < arrayElements.Length; index++)
        {
            var eventPtr = arrayElements[index];

            var @event = MarshalWrapper.PtrToStructure<SessionFaultedEventStruct>(eventPtr);
            IdentifierTransfer.FreeApiObjectIdentifier(@event.Sender);
            
            MarshalWrapper.FreeHGlobal(eventPtr);
        }
        
        IntPtrArrayTransfer.FreeIntPtrArrayStruct(arrayStruct);
        MarshalWrapper.FreeHGlobal(ptr);
    }
}
