/*
 * Exposes an ITicketStructureItemContextStorage to native code. Callers can read its structure
 * item, inherited-from object, approval stages and flags, write two of the flags, and create an
 * approval stage by name. Every entry point keeps the same order: identifier pointer to
 * Identifier, Identifier to session, Identifier to the cached storage object, then the member
 * access. Reference results become session-bound pointers, or a wrapped 0 for null. Bool results
 * travel as bytes in a byte result, and setters return a void result. Each method catches any
 * exception and returns it as the matching kind of result pointer.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TicketStructureItemContextStorage
    {
        /// <summary>
        /// Returns the storage's structure item as a pointer tied to the session found from the
        /// same identifier, or a wrapped 0 when there is none.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_StructureItem(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                // The identifier has to be resolved first, because both the session and the cached
                // object are found through it.
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var item = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).StructureItem;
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
        /// Reads InheritedFrom. The null check keeps a missing source object away from GetPtrBy,
        /// and the caller receives 0 instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_InheritedFrom(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var item = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).InheritedFrom;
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
        /// This is a boolean getter. GetByteBy converts the value and it is wrapped in a byte
        /// result rather than an IntPtr result, so the native side reads a byte.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_IsRoot(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var result = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).IsRoot;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                // The error path also uses the byte variant, so a failure has the same result
                // shape as a successful call.
                return Transfer.GetPtrForByteResultBy(exception);
            }

        }
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_IsOverriden(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var result = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).IsOverriden;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }

        }
        /// <summary>
        /// Setter for IsOverriden: GetBoolBy maps the incoming byte to bool, and the value is
        /// assigned to the object cached under this identifier.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Set_IsOverriden(nint thisTicketStructureItemContextStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                ITicketStructureItemContextStorage thisItem = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisItem.IsOverriden = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                // Setters report failure through the void variant of the error result.
                return Transfer.GetPtrForVoidResultBy(exception);
            }

        }
        /// <summary>
        /// ApprovementStages is passed back as a single pointer to the collection object, not
        /// element by element. A null collection becomes 0.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_ApprovementStages(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var item = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).ApprovementStages;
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
        /// This getter and the setter below work like the IsOverriden pair, but for
        /// CanEditBusinessProcess.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Get_CanEditBusinessProcess(nint thisTicketStructureItemContextStoragePtr)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                var result = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier).CanEditBusinessProcess;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }

        }
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_Set_CanEditBusinessProcess(nint thisTicketStructureItemContextStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                ITicketStructureItemContextStorage thisItem = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisItem.CanEditBusinessProcess = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }

        }
        /// <summary>
        /// Creates an approval stage named by the native string at lowLevelName and returns the new
        /// stage as a pointer for the storage's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketStructureItemContextStorage_CreateApprovementStage(nint thisTicketStructureItemContextStoragePtr, nint lowLevelName)
        {
            try
            {
                Identifier thisTicketStructureItemContextStorageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTicketStructureItemContextStoragePtr);
                var session = Transfer.GetSessionBy(thisTicketStructureItemContextStorageIdentifier);
                ITicketStructureItemContextStorage thisItem = Transfer.GetFromCache<ITicketStructureItemContextStorage>(thisTicketStructureItemContextStorageIdentifier);
                // GetStringByPtr reads the name from native memory before the call, and the string
                // is passed on exactly as read.
                var name = Transfer.GetStringByPtr(lowLevelName);
                var result = thisItem.CreateApprovementStage(name);
                // If CreateApprovementStage returns null, the caller gets 0 rather than an error
                // result. Native callers therefore have to check for 0 as well as for a failure
                // result.
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
    }
}
