/*
 * Returns the Value string of a cached IStringPropertyValueData to native callers. The identifier
 * pointer selects the session and the cached object. The string is converted by the
 * single-argument GetPtrBy, and any exception becomes an IntPtr error result.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class StringPropertyValueData
    {
        /// <summary>
        /// Specifies the StringPropertyValueData_Get_Value
        /// </summary>
        /// <param name="thisStringPropertyValueDataPtr">The this string property value data pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringPropertyValueData_Get_Value(IntPtr thisStringPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringPropertyValueDataPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStringPropertyValueData>(identifier).Value;
                // Unlike the object getters, this line has no null check. The string goes to
                // GetPtrBy without the session, so its conversion does not depend on
                // currentSession.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
