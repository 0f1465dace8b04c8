/*
 * Exposes members of an ITicketStructureItemContext to native callers through entry points that
 * each take an identifier pointer for the target object. Each entry point turns that pointer into
 * an Identifier, finds the session for it, and takes the cached object, then reads a property or
 * calls a method. Object results come back as pointers made for that session, with a wrapped 0
 * standing for null. Every method catches any exception and returns it as a result pointer instead
 * of throwing.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TicketStructureItemContext
    {
        /// <summary>
        /// Because of UnmanagedCallersOnly, native code calls this through a function pointer. An
        /// exception that escapes such a method ends the process, which is why the whole body sits
        /// inside try/catch.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContext_Get_StructureItem(nint thisTicketStructureItemContextPtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextPtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextIdentifier);
                var item = Transfer.GetFromCache<ITicketStructureItemContext>(thisTicketStructureItemContextIdentifier).StructureItem;
                // A null structure item is returned as a wrapped 0 rather than being passed to
                // GetPtrBy.
                if (item == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(item, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// Follows the same lookup steps as the structure item getter, but reads BusinessProcess
        /// instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContext_Get_BusinessProcess(nint thisTicketStructureItemContextPtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextPtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextIdentifier);
                var item = Transfer.GetFromCache<ITicketStructureItemContext>(thisTicketStructureItemContextIdentifier).BusinessProcess;
                if (item == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(item, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContext_SetStructureItem(nint thisTicketStructureItemContextPtr, nint lowLevelValue, byte lowLevelRebuildExecution, byte lowLevelRebuildApproving)
        {
            try
            {
                Identifier thisTicketStructureItemContextIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextPtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextIdentifier);
                ITicketStructureItemContext thisItem = Transfer.GetFromCache<ITicketStructureItemContext>(thisTicketStructureItemContextIdentifier);
                // The value argument is resolved with TryGetFromCache, while the receiver above
                // uses GetFromCache.
                var value = Transfer.TryGetFromCache<IStructureItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                // Both flags arrive as bytes and pass through GetBoolBy before the call, then go
                // unchanged to SetStructureItem as its two rebuild switches.
                var rebuildExecution = Transfer.GetBoolBy(lowLevelRebuildExecution);
                var rebuildApproving = Transfer.GetBoolBy(lowLevelRebuildApproving);
                thisItem.SetStructureItem(value, rebuildExecution, rebuildApproving);
                // The method has no return value, so it returns a void result. Success and a
                // caught exception both reach the caller as a pointer.
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }

        }
    }
}
