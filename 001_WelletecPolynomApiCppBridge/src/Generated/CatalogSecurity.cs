/*
 * Lets native code add or remove a security subject's right on an ICatalogSecurity. Both entry
 * points resolve the security object and its session from the first handle and resolve the subject
 * from its own handle. They then call the matching async method and wrap whatever it returns as a
 * session-bound pointer, or 0 if it returned null. Exceptions thrown while the call is being
 * started become an IntPtr error result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class CatalogSecurity
    {

        [UnmanagedCallersOnly]
        public static IntPtr CatalogSecurity_RemoveRightAsync(
        IntPtr thisCatalogSecurityPtr,
        IntPtr lowLevelSubject)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogSecurityPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalogSecurity = Transfer.GetFromCache<ICatalogSecurity>(thisIdentifier);
                
                    var subject = Transfer.TryGetFromCache<ISecurityAccessSubject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSubject));
                    // The call is not awaited here. The returned object itself becomes the handle,
                    // so a failure raised after the method has returned is not caught by this
                    // catch block.
                    var item = thisCatalogSecurity.RemoveRightAsync(subject);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr CatalogSecurity_AddRightAsync(
        IntPtr thisCatalogSecurityPtr,
        IntPtr lowLevelSubject)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogSecurityPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalogSecurity = Transfer.GetFromCache<ICatalogSecurity>(thisIdentifier);
                
                    var subject = Transfer.TryGetFromCache<ISecurityAccessSubject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSubject));
                    // Mirrors RemoveRightAsync, including the non-awaited handling of the returned
                    // object.
                    var item = thisCatalogSecurity.AddRightAsync(subject);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
