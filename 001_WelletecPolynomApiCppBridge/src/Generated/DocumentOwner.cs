/*
 * Exposes an IDocumentOwner to native code through four exported functions: two getters that
 * return document collections and two calls that link or unlink a document. Each entry resolves
 * the owner handle to an identifier and looks up the session and the cached owner by it. It
 * converts any document-handle argument the same way and wraps the outcome in a result struct.
 * Collection getters return handles in the owner's session, or a zero payload for null. Linking
 * returns a void result and unlinking a byte-encoded bool. Every exception is caught and returned
 * in the matching result kind, so nothing unwinds into native code.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class DocumentOwner
    {
        /// <summary>
        /// Returns AllDocuments as a handle made by GetPtrBy in the owner's session; a null value
        /// gives a zero payload rather than an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentOwner_Get_AllDocuments(
               nint thisDocumentOwnerPtr)
        {
            try
            {
                var thisDocumentOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentOwnerPtr);
                var session = Transfer.GetSessionBy(thisDocumentOwnerIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentOwner>(thisDocumentOwnerIdentifier);
                var actualResult = actualClassObject.AllDocuments;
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
        /// Same flow as DocumentOwner_Get_AllDocuments, but it reads the separate Documents member.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentOwner_Get_Documents(
               nint thisDocumentOwnerPtr)
        {
            try
            {
                var thisDocumentOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentOwnerPtr);
                var session = Transfer.GetSessionBy(thisDocumentOwnerIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentOwner>(thisDocumentOwnerIdentifier);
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
        /// LinkDocument has no return value, so success is GetVoidResult. The document handle is
        /// resolved through TryGetFromCache, as in the DocumentGroup functions.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentOwner_LinkDocument(
               nint thisDocumentOwnerPtr
             , nint lowLevelDocument)
        {
            try
            {
                var thisDocumentOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentOwnerPtr);
                var session = Transfer.GetSessionBy(thisDocumentOwnerIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentOwner>(thisDocumentOwnerIdentifier);
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                actualClassObject.LinkDocument(actualLowLevelDocument);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// UnlinkDocument returns a bool, which is carried back as a byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DocumentOwner_UnlinkDocument(
               nint thisDocumentOwnerPtr
             , nint lowLevelDocument)
        {
            try
            {
                var thisDocumentOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentOwnerPtr);
                var session = Transfer.GetSessionBy(thisDocumentOwnerIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentOwner>(thisDocumentOwnerIdentifier);
                var actualLowLevelDocument = Transfer.TryGetFromCache<IDocument>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocument));
                var actualResult = actualClassObject.UnlinkDocument(actualLowLevelDocument);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(actualResult));
            }
            catch (Exception ex)
            {
                // The failure path uses the byte-result builder to match the success path's struct
                // kind.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }
}
