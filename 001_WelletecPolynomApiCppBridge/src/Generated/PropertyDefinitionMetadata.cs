/*
 * Exposes the read-only members of property definition metadata to native callers along the same
 * path as the property definition entry points. The pointer becomes an Identifier, the session and
 * the cached IPropertyDefinitionMetadata are found by it, and the value is packed into a result
 * struct whose kind matches its type. Exceptions are caught and packed into a result of that same
 * kind.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public unsafe class PropertyDefinitionMetadata
    {
        /// <summary>
        /// Native-only entry point; the catch-all keeps exceptions from crossing into unmanaged
        /// code.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinitionMetadata_Get_PropertyType(IntPtr thisPropertyDefinitionMetadataPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionMetadataId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionMetadataPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionMetadataId);
                var thisPropertyDefinitionMetadata = Transfer.GetFromCache<IPropertyDefinitionMetadata>(thisPropertyDefinitionMetadataId);
                var resultObject = thisPropertyDefinitionMetadata.PropertyType;
                // PropertyType crosses as its numeric value in a ushort result, the same encoding
                // PropertyDefinition_Get_Type uses.
                return Transfer.WrapResultToUShortResultStruct((ushort)resultObject);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForUShortResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinitionMetadata_Get_IsComparable(IntPtr thisPropertyDefinitionMetadataPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionMetadataId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionMetadataPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionMetadataId);
                var thisPropertyDefinitionMetadata = Transfer.GetFromCache<IPropertyDefinitionMetadata>(thisPropertyDefinitionMetadataId);
                var resultObject = thisPropertyDefinitionMetadata.IsComparable;
                // The bool is sent as a byte through GetByteBy, since bool is not blittable.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinitionMetadata_Get_CompareOperationsMetadata(IntPtr thisPropertyDefinitionMetadataPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionMetadataId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionMetadataPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionMetadataId);
                var thisPropertyDefinitionMetadata = Transfer.GetFromCache<IPropertyDefinitionMetadata>(thisPropertyDefinitionMetadataId);
                var resultObject = thisPropertyDefinitionMetadata.CompareOperationsMetadata;
                // Converted as a collection of API objects for the metadata's session, with no
                // null check at this level.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinitionMetadata_Get_DisplayName(IntPtr thisPropertyDefinitionMetadataPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionMetadataId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionMetadataPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionMetadataId);
                var thisPropertyDefinitionMetadata = Transfer.GetFromCache<IPropertyDefinitionMetadata>(thisPropertyDefinitionMetadataId);
                var resultObject = thisPropertyDefinitionMetadata.DisplayName;
                // Uses the one-argument GetPtrBy, with no session and no null check, unlike the
                // object-returning getters.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
