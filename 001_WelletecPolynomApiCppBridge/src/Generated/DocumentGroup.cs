/*
 * Exposes the document-group API to native code as flat exported functions, one per property
 * getter or method overload. Each function takes pointer-sized handles and turns the first one
 * into an identifier. It uses that identifier to find the session and the cached IDocumentGroup,
 * converts the other arguments, and calls the member. The outcome is packed into a result struct
 * pointer. Object results become handles in the receiver's session, bool results become bytes, and
 * members with no result give a void result. Every exception is caught and returned as a result of
 * the same kind, so failures reach native code as data.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class DocumentGroup
    {
        /// <summary>
        /// UnmanagedCallersOnly makes this entry callable only through a native function pointer,
        /// not from managed code. An exception escaping such a method ends the process, which is
        /// why the whole body sits inside try/catch.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_Get_ParentGroup(
               nint thisDocumentGroupPtr)
        {
            try
            {
                // The handle is turned into an identifier first, because both the session lookup
                // and the cache lookup below take this identifier.
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                // The session is read before the property so that the returned group can be made
                // into a handle in the same session as the receiver.
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualResult = actualClassObject.ParentGroup;
                // A null parent is not passed to GetPtrBy. It is reported as a success result with
                // a zero payload (default nint), so native code must read zero as "no parent"
                // rather than as an error.
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                // The exception becomes an IntPtr-kind result, the same struct kind the success
                // path returns, so the caller reads one layout either way.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same flow as DocumentGroup_Get_ParentGroup, but it reads ParentCatalog; a null catalog
        /// likewise comes back as a zero payload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_Get_ParentCatalog(
               nint thisDocumentGroupPtr)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualResult = actualClassObject.ParentCatalog;
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The group's Documents go back as a single handle made by GetPtrBy, the same call used
        /// for single objects; a null value gives a zero payload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_Get_Documents(
               nint thisDocumentGroupPtr)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualResult = actualClassObject.Documents;
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Statistic is converted with GetPtrByCollectionOfApiObjects instead of GetPtrBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_Get_Statistic(
               nint thisDocumentGroupPtr)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                // There is no null branch here, so whatever Statistic returns goes straight to the
                // collection converter.
                var actualResult = actualClassObject.Statistic;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


        /// <summary>
        /// Takes a second handle naming an existing document and returns a handle to whatever
        /// AddDocument returns, or a zero payload when that is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_AddDocument(
               nint thisDocumentGroupPtr
             , nint lowLevelDocument)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                // The receiver is resolved with GetFromCache, while the document argument goes
                // through TryGetFromCache; the resolved value is passed to AddDocument as is.
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                var actualResult = actualClassObject.AddDocument(actualLowLevelDocument);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// A second native entry for the AddDocument overload that also takes an item id. Exported
        /// functions cannot share a name, so the extra parameter is spelled into the entry name.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_AddDocumentByMultiCatalogedItemId(
               nint thisDocumentGroupPtr
             , nint lowLevelDocument
             , nint lowLevelMultiCatalogedItemId)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                // The item id arrives as a pointer and is read with GetGuidByPtr. The create
                // functions below read their ids with GetNullableGuidByPtr instead.
                var actualMultiCatalogedItemId = Transfer.GetGuidByPtr(lowLevelMultiCatalogedItemId);
                var actualResult = actualClassObject.AddDocument(actualLowLevelDocument, actualMultiCatalogedItemId);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// A boolean query. The bool result is turned into a byte by GetByteBy and wrapped as a
        /// byte result, not as an IntPtr result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CanAddDocument(
               nint thisDocumentGroupPtr
             , nint lowLevelDocument)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                var actualResult = actualClassObject.CanAddDocument(actualLowLevelDocument);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(actualResult));
            }
            catch (Exception ex)
            {
                // Failures use the byte-result builder, so success and failure come back in the
                // same kind of struct for this entry.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        /// <summary>
        /// Removes a document and reports RemoveDocument's bool result as a byte, wrapped the same
        /// way as in DocumentGroup_CanAddDocument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_RemoveDocument(
               nint thisDocumentGroupPtr
             , nint lowLevelDocument)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                var actualResult = actualClassObject.RemoveDocument(actualLowLevelDocument);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(actualResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        /// <summary>
        /// Copies this group under a target owner with a new name and copy options, and returns a
        /// handle to the copy, or a zero payload when CopyTo returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CopyToByOptions(
               nint thisDocumentGroupPtr
             , nint lowLevelGroupOwner
             , nint lowLevelNameOfTheCopy
             , int lowLevelOptions)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                // The target owner handle is resolved as an IDocumentGroupOwner. The cache lookup
                // is typed by interface, not by concrete class.
                var actualLowLevelGroupOwner = Transfer.TryGetFromCache<IDocumentGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                // The name of the copy is read from a native string pointer through
                // GetStringByPtr.
                var actualNameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                // The int is cast directly to ClassificationCopyingOptions. A C# enum cast does no
                // range check, so 5 becomes (ClassificationCopyingOptions)5 whether or not any
                // member has that value.
                var actualOptions = (ClassificationCopyingOptions)lowLevelOptions;
                var actualResult = actualClassObject.CopyTo(actualLowLevelGroupOwner, actualNameOfTheCopy, actualOptions);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Same as DocumentGroup_CopyToByOptions, but it calls the CopyTo overload that takes no
        /// options argument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CopyTo(
               nint thisDocumentGroupPtr
             , nint lowLevelGroupOwner
             , nint lowLevelNameOfTheCopy)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelGroupOwner = Transfer.TryGetFromCache<IDocumentGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var actualNameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                var actualResult = actualClassObject.CopyTo(actualLowLevelGroupOwner, actualNameOfTheCopy);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Asks whether this group can be moved under the given owner; the bool comes back as a
        /// byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CanMoveTo(
               nint thisDocumentGroupPtr
             , nint lowLevelGroupOwner)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelGroupOwner = Transfer.TryGetFromCache<IDocumentGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var actualResult = actualClassObject.CanMoveTo(actualLowLevelGroupOwner);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(actualResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        /// <summary>
        /// Moves this group under the given owner. MoveTo returns nothing, so there is no null
        /// check and no result handle.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_MoveTo(
               nint thisDocumentGroupPtr
             , nint lowLevelGroupOwner)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualLowLevelGroupOwner = Transfer.TryGetFromCache<IDocumentGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                actualClassObject.MoveTo(actualLowLevelGroupOwner);
                // Success is GetVoidResult and failure is GetPtrForVoidResultBy, so both sides
                // keep the void-result form.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// The full CreateDocument overload, exported under a name that lists every optional
        /// argument so it differs from DocumentGroup_CreateDocument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CreateDocumentByDescriptionAndDesignationAndCreationDateAndIdAndStorageTypeAndProtection(
               nint thisDocumentGroupPtr
             , nint lowLevelName
             , nint lowLevelDescription
             , nint lowLevelDesignation
             , nint lowLevelCreationDate
             , nint lowLevelId
             , byte lowLevelStorageType
             , byte lowLevelProtection)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                // All three text arguments are read separately from native string pointers through
                // GetStringByPtr.
                var actualName = Transfer.GetStringByPtr(lowLevelName);
                var actualDescription = Transfer.GetStringByPtr(lowLevelDescription);
                var actualDesignation = Transfer.GetStringByPtr(lowLevelDesignation);
                // The creation date comes from a pointer-sized value through GetDateTimeBy.
                var actualCreationDate = Transfer.GetDateTimeBy(lowLevelCreationDate);
                // The id goes through GetNullableGuidByPtr, whereas the item id in
                // DocumentGroup_AddDocumentByMultiCatalogedItemId goes through GetGuidByPtr.
                var actualId = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Both byte arguments are cast straight to their enums with no check. For example,
                // a byte of 7 becomes (ObjectStorageType)7 even if no member has that value.
                var actualStorageType = (ObjectStorageType)lowLevelStorageType;
                var actualProtection = (Protection)lowLevelProtection;
                // Arguments are passed by position: name, description, designation, creation date,
                // id, storage type, protection. The native caller must supply them in the entry's
                // parameter order for them to land here correctly.
                var actualResult = actualClassObject.CreateDocument(actualName, actualDescription, actualDesignation, actualCreationDate, actualId, actualStorageType, actualProtection);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// The short CreateDocument overload: only a name is converted, and the result handle is
        /// built in the receiver's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CreateDocument(
               nint thisDocumentGroupPtr
             , nint lowLevelName)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualName = Transfer.GetStringByPtr(lowLevelName);
                var actualResult = actualClassObject.CreateDocument(actualName);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// The full CreateDocumentGroup overload, creating a child group with entry flag, icon
        /// code, id and storage type.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CreateDocumentGroupByIsEntryAndIconCodeAndIdAndStorageType(
               nint thisDocumentGroupPtr
             , nint lowLevelName
             , byte lowLevelIsEntry
             , int lowLevelIconCode
             , nint lowLevelId
             , byte lowLevelStorageType)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualName = Transfer.GetStringByPtr(lowLevelName);
                // The is-entry flag arrives as a byte and is converted to bool by GetBoolBy.
                var actualIsEntry = Transfer.GetBoolBy(lowLevelIsEntry);
                // The icon code is an int on both sides and is passed through unchanged.
                var actualIconCode = lowLevelIconCode;
                var actualId = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Cast without a range check, as in the document-creation entry above.
                var actualStorageType = (ObjectStorageType)lowLevelStorageType;
                var actualResult = actualClassObject.CreateDocumentGroup(actualName, actualIsEntry, actualIconCode, actualId, actualStorageType);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// The short CreateDocumentGroup overload, taking only a name; a null result gives a zero
        /// payload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentGroup_CreateDocumentGroup(
               nint thisDocumentGroupPtr
             , nint lowLevelName)
        {
            try
            {
                var thisDocumentGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroup>(thisDocumentGroupIdentifier);
                var actualName = Transfer.GetStringByPtr(lowLevelName);
                var actualResult = actualClassObject.CreateDocumentGroup(actualName);
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
