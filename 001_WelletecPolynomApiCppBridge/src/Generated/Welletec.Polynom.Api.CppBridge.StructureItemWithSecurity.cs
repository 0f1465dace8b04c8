/*
 * Exposes the Security property of a cached IStructureItemWithSecurity to native callers. The
 * identifier pointer selects the session and the cached object. The property returns as a
 * session-bound pointer, or as 0 when it is null, and exceptions become IntPtr error results.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class StructureItemWithSecurity
    {
        /// <summary>
        /// Specifies the StructureItemWithSecurity_Get_Security
        /// </summary>
        /// <param name="thisStructureItemWithSecurityPtr">The this structure item with security pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithSecurity_Get_Security(IntPtr thisStructureItemWithSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithSecurityPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureItemWithSecurity>(identifier).Security;
                // currentSession is passed to GetPtrBy, so the returned pointer is built for the
                // session this item belongs to. A null Security yields 0 in a success result.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

    }
}
