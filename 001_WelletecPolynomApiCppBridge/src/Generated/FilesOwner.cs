/*
 * Exposes objects that own files to native callers, both for listing their files and for creating
 * new ones. Each entry point resolves the handle to an identifier, a session and the cached
 * IFilesOwner. It then decodes pointer arguments into a managed string, a byte array or a nullable
 * Guid. Results go back as session-bound handles; a null result becomes a success result holding
 * 0, and exceptions are returned as error results.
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
    public class FilesOwner
    {
        /// <summary>
        /// The whole read-only collection is returned as one handle made with the session, or 0
        /// when the owner reports none.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr FilesOwner_Get_Files(IntPtr thisFilesOwnerPtr)
        {
            try
            {
                var thisFilesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilesOwnerPtr);
                var session = Transfer.GetSessionBy(thisFilesOwnerIdentifier);
                var files = (IApiReadOnlyCollection<IFile>)Transfer.GetFromCache<IFilesOwner>(thisFilesOwnerIdentifier).Files;
                if (files == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(files, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a file with a caller-chosen id. The id pointer is decoded with
        /// GetNullableGuidByPtr, so the value handed to CreateFile is a nullable Guid and may hold
        /// no value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr FilesOwner_CreateFileById(IntPtr thisFilesOwnerPtr, IntPtr lowLevelName, IntPtr lowLevelBody, IntPtr lowLevelId)
        {
            try
            {
                var thisFilesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilesOwnerPtr);
                var session = Transfer.GetSessionBy(thisFilesOwnerIdentifier);
                var thisFilesOwner = Transfer.GetFromCache<IFilesOwner>(thisFilesOwnerIdentifier);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var body = Transfer.GetByteArrayByPtr(lowLevelBody);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var result = (IFile)thisFilesOwner.CreateFile(name, body, id);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same as FilesOwner_CreateFileById, except that it always passes null for the id and
        /// takes no id argument from the caller.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr FilesOwner_CreateFile(IntPtr thisFilesOwnerPtr, IntPtr lowLevelName, IntPtr lowLevelBody)
        {
            try
            {
                var thisFilesOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFilesOwnerPtr);
                var session = Transfer.GetSessionBy(thisFilesOwnerIdentifier);
                var thisFilesOwner = Transfer.GetFromCache<IFilesOwner>(thisFilesOwnerIdentifier);
                // Name and body are decoded before CreateFile runs, so a decoding failure never
                // reaches the owner.
                var name = Transfer.GetStringByPtr(lowLevelName);
                var body = Transfer.GetByteArrayByPtr(lowLevelBody);
                var result = (IFile)thisFilesOwner.CreateFile(name, body, null);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
