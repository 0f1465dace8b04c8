/*
 * Lets native code read the Color stored in an IColorPropertyValueData, found from its handle
 * through the identifier and the cache.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ColorPropertyValueData
    {

        [UnmanagedCallersOnly]
        public static IntPtr ColorPropertyValueData_Get_Color(IntPtr thisColorPropertyValueDataPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisColorPropertyValueDataPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisColorPropertyValueData = Transfer.GetFromCache<IColorPropertyValueData>(thisIdentifier);
                
                    var item = thisColorPropertyValueData.Color;
                    
                    // Color is a struct, so there is no null case. It is turned into a pointer
                    // with the session-free GetPtrBy overload, the same one the Code getter uses
                    // for its string.
                    var itemPtr = Transfer.GetPtrBy(item);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
