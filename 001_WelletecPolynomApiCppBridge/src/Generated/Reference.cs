/*
 * Exposes a cached reference object to native callers. Native code can read its entries, catalogs,
 * document catalog, security and viewpoint catalog, add and remove entries, create catalogs, and
 * copy the reference. Every export follows the same order: the incoming pointer becomes an
 * identifier, the identifier yields the session, and the IReference is fetched from the Transfer
 * cache before any argument is converted. Object results go through GetPtrBy with that session, a
 * null result is returned as IntPtr.Zero inside a success result, and void operations return
 * GetVoidResult. Exceptions from lookup, conversion or the call itself are caught and returned as
 * error results of the matching shape.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections;
using Welletec.Polynom.Api.CppBridge.Manual.Marshallers;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds no state; every export is static and works only through the Transfer cache and the
    /// pointers passed in.
    /// </summary>
    public class Reference
    {
        /// <summary>
        /// Entries comes back as a pointer built with the session. When the property is null the
        /// result is IntPtr.Zero, which the native side receives as a success.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Get_Entries(IntPtr thisReferencePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IReference>(identifier).Entries;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Get_Catalogs(IntPtr thisReferencePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IReference>(identifier).Catalogs;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Get_DocumentCatalog(IntPtr thisReferencePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IReference>(identifier).DocumentCatalog;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Get_Security(IntPtr thisReferencePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IReference>(identifier).Security;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// ViewpointCatalog is read-only here; no setter is exported for it or for any other
        /// property of the reference.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Get_ViewpointCatalog(IntPtr thisReferencePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IReference>(identifier).ViewpointCatalog;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// The entry argument is looked up with TryGetFromCache, and the result is passed to
        /// AddEntry as is. What happens for an entry the cache does not hold is decided by
        /// TryGetFromCache and AddEntry.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_AddEntry(IntPtr thisReferencePtr, IntPtr lowLevelEntry)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                // The receiver is resolved before the entry pointer, so a failure in the receiver
                // lookup stops the call before the entry is looked up.
                var managedReference = Transfer.GetFromCache<IReference>(identifier);
                var managedEntry = Transfer.TryGetFromCache<IReferenceEntry>(
                    Transfer.GetIdentifierByIdentifierPtr(lowLevelEntry));
                managedReference.AddEntry(managedEntry);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        /// <summary>
        /// Mirrors AddEntry: the entry argument is looked up the same way, then passed to
        /// RemoveEntry, and a void result is returned on success.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_RemoveEntry(IntPtr thisReferencePtr, IntPtr lowLevelEntry)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedReference = Transfer.GetFromCache<IReference>(identifier);
                var managedEntry = Transfer.TryGetFromCache<IReferenceEntry>(
                    Transfer.GetIdentifierByIdentifierPtr(lowLevelEntry));
                managedReference.RemoveEntry(managedEntry);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        /// <summary>
        /// Full catalog-creation overload: the name, icon code, is-entry flag, optional id and
        /// storage type are all converted before CreateCatalog is called.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_CreateCatalogByIconCodeAndIsEntryAndIdAndStorageType(IntPtr thisReferencePtr, IntPtr lowLevelName, int lowLevelIconCode, byte lowLevelIsEntry, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedReference = Transfer.GetFromCache<IReference>(identifier);
                var managedName = Transfer.GetStringByPtr(lowLevelName);
                // The icon code needs no conversion; the native int is used as the managed value.
                var managedIconCode = lowLevelIconCode;
                var managedIsEntry = Transfer.GetBoolBy(lowLevelIsEntry);
                // The id pointer is read with GetNullableGuidByPtr, which gives a Guid? rather
                // than a Guid.
                var managedId = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The byte is cast straight to ObjectStorageType. C# does not check enum casts, so
                // a byte such as 7 becomes (ObjectStorageType)7 even if no member has that value.
                var managedStorageType = (ObjectStorageType)lowLevelStorageType;
                var managedResult = managedReference.CreateCatalog(
                    managedName, managedIconCode, managedIsEntry, managedId, managedStorageType);
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Short overload that takes only a name. It calls CreateCatalog with null for the icon
        /// code, is-entry flag and id, and with default(ObjectStorageType), which is the value 0 of
        /// that enum.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_CreateCatalog(IntPtr thisReferencePtr, IntPtr lowLevelName)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedReference = Transfer.GetFromCache<IReference>(identifier);
                var managedName = Transfer.GetStringByPtr(lowLevelName);
                // The nulls stand for the icon code, is-entry flag and id, so whether a default is
                // applied to them is decided by CreateCatalog.
                var managedResult = managedReference.CreateCatalog(
                    managedName, null, null, null, default(ObjectStorageType));
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Copies the reference under a new name. The int options are cast to
        /// ClassificationCopyingOptions unchecked, so a native value of 3 arrives as
        /// (ClassificationCopyingOptions)3 and is passed to Copy unchanged.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Reference_Copy(IntPtr thisReferencePtr, IntPtr lowLevelNameOfTheCopy, int lowLevelOptions)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferencePtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedReference = Transfer.GetFromCache<IReference>(identifier);
                var managedNameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                var managedOptions = (ClassificationCopyingOptions)lowLevelOptions;
                var managedResult = managedReference.Copy(managedNameOfTheCopy, managedOptions);
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The copy is returned as a pointer built with the session of the source
                // reference, because that session is the one passed to GetPtrBy.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
