/*
 * Exposes a file object's properties to native callers as exported functions. Each function turns
 * the incoming handle into an identifier, fetches that identifier's session and the cached IFile,
 * then reads or writes one property and packs the outcome into a result struct returned as a
 * pointer. Object-valued results such as the document and the owner become handles made with the
 * session, while dates, the body and the size are converted as plain values without it. Any
 * exception is caught and returned as an error result of the same kind as the success value.
 */
#pragma warning disable
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.MarshalUtilities;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds no fields: each call repeats the lookups through Transfer, so nothing is shared
    /// between calls here.
    /// </summary>
    public class File
    {
        /// <summary>
        /// Returns a handle for the file's document, or a success result holding 0 when the file
        /// has none, so a missing document is not reported as an error. The catch is needed because
        /// an exception escaping an UnmanagedCallersOnly method cannot reach the native caller and
        /// ends the process.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_Document(IntPtr thisFilePtr)
        {
            try
            {
                // The handle is resolved to an identifier first, and both the session and the
                // cached object are looked up by that identifier.
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                // Casting a null reference succeeds and yields null, so the check below still sees
                // a missing document.
                var document = (IDocument)Transfer.GetFromCache<IFile>(thisFileIdentifier).Document;
                if (document == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(document, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Dates cross the boundary as pointers in both directions: this getter packs CreationDate
        /// with GetPtrBy, and the setter below unpacks its argument with GetDateTimeBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_CreationDate(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisFile.CreationDate));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The date pointer is decoded before the assignment, so if decoding throws, CreationDate
        /// is left unchanged and the failure comes back as a void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Set_CreationDate(IntPtr thisFilePtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                var value = Transfer.GetDateTimeBy(lowLevelValue);
                thisFile.CreationDate = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Same pattern as File_Get_CreationDate, reading ModificationDate instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_ModificationDate(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisFile.ModificationDate));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Mirror of File_Set_CreationDate for ModificationDate, with the same decode-then-assign
        /// order.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Set_ModificationDate(IntPtr thisFilePtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                var value = Transfer.GetDateTimeBy(lowLevelValue);
                thisFile.ModificationDate = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// The size goes back in an int result struct, and the catch uses the matching int error
        /// helper so success and failure share one result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_Size(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                return Transfer.WrapResultToIntResultStruct(thisFile.Size);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// The body is packed with GetPtrBy without the session, as a value rather than as a handle
        /// to a cached object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_Body(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisFile.Body));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The incoming pointer is decoded by GetByteArrayByPtr into a managed byte array before it
        /// replaces Body.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Set_Body(IntPtr thisFilePtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                var value = Transfer.GetByteArrayByPtr(lowLevelValue);
                thisFile.Body = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// bool is not blittable, so an UnmanagedCallersOnly method cannot return it directly;
        /// IsEmpty is reduced to a byte with GetByteBy and wrapped in a byte result struct.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_IsEmpty(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var thisFile = Transfer.GetFromCache<IFile>(thisFileIdentifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisFile.IsEmpty));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Returns a handle for the owner holding this file, following the same zero-on-null rule
        /// as File_Get_Document.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr File_Get_FilesOwner(IntPtr thisFilePtr)
        {
            try
            {
                var thisFileIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilePtr);
                var session = Transfer.GetSessionBy(thisFileIdentifier);
                var filesOwner = (IFilesOwner)Transfer.GetFromCache<IFile>(thisFileIdentifier).FilesOwner;
                if (filesOwner == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(filesOwner, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
