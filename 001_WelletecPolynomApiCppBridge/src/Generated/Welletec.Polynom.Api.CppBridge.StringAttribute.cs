/*
 * Gives native callers read access to the Value of a cached IStringAttribute through one static
 * entry point. The identifier pointer is resolved to a session and a cached object, and the string
 * is handed back through Transfer's string conversion. Any exception becomes an IntPtr error
 * result.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class StringAttribute
    {
        /// <summary>
        /// Specifies the StringAttribute_Get_Value
        /// </summary>
        /// <param name="thisStringAttributePtr">The this string attribute pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringAttribute_Get_Value(IntPtr thisStringAttributePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringAttributePtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStringAttribute>(identifier).Value;
                // Unlike the object getters, this path has no null check and passes no session.
                // The string goes straight to the single-argument GetPtrBy, so that method decides
                // how a null string is mapped.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

    }
}
