/*
 * Lets native code read the Reference of an IViewpointCatalog and create viewpoint groups in it. A
 * group can be created by name alone, or by name plus icon code, id and storage type. Each entry
 * point resolves the handle to an identifier, calls GetSessionBy, fetches the catalog from the
 * Transfer cache and converts its arguments. The result comes back as a handle in a result struct,
 * a zero pointer when null, or an error result when an exception is caught.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ViewpointCatalog
    {
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointCatalog_Get_Reference(IntPtr thisViewpointCatalogPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointCatalogPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IViewpointCatalog>(thisIdentifier).Reference;
                // A null Reference is reported as a success carrying a zero pointer, not as an
                // error.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        #pragma warning disable KS008
        #pragma warning disable KS011
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointCatalog_CreateViewpointGroupByIconCodeAndIdAndStorageType(IntPtr thisViewpointCatalogPtr, IntPtr lowLevelName, int lowLevelIconCode, IntPtr lowLevelId, byte lowLevelStorageType)
        {
        #pragma warning restore KS008
        #pragma warning restore KS011
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointCatalogPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpointCatalog>(thisIdentifier);
                var nameParameter = Transfer.GetStringByPtr(lowLevelName);
                // The icon code is already a blittable int and is passed through without
                // conversion.
                var iconCodeParameter = lowLevelIconCode;
                // The id is converted from a pointer by GetNullableGuidByPtr rather than passed by
                // value across the boundary.
                var idParameter = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The storage type crosses as a byte and is cast to ObjectStorageType without a
                // range check, so any byte value reaches CreateViewpointGroup.
                var storageTypeParameter = (ObjectStorageType)lowLevelStorageType;
                var result = thisApi.CreateViewpointGroup(nameParameter, iconCodeParameter, idParameter, storageTypeParameter);

                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The created group is turned into a handle with the catalog's session.
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointCatalog_CreateViewpointGroup(IntPtr thisViewpointCatalogPtr, IntPtr lowLevelName)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointCatalogPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpointCatalog>(thisIdentifier);
                var nameParameter = Transfer.GetStringByPtr(lowLevelName);
                // The one-argument overload is used, so icon code, id and storage type are not
                // supplied from the native side.
                var result = thisApi.CreateViewpointGroup(nameParameter);

                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
