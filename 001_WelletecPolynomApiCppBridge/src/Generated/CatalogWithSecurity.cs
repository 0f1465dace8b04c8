/*
 * Exposes the Security property of an ICatalogWithSecurity to native code. The catalog is looked
 * up from its handle, and its security object is returned as a pointer bound to the catalog's
 * session, or as 0 when the property is null.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class CatalogWithSecurity
    {

        /// <summary>
        /// Exceptions from the lookups or the getter are returned as an IntPtr error result instead
        /// of leaving this native entry point.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CatalogWithSecurity_Get_Security(IntPtr thisCatalogWithSecurityPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogWithSecurityPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalogWithSecurity = Transfer.GetFromCache<ICatalogWithSecurity>(thisIdentifier);
                
                    var item = thisCatalogWithSecurity.Security;
                    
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
