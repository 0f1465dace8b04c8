/*
 * Gives native code a getter and a setter for the Code of an ICodeableApiObject. Both resolve the
 * object from its handle first. The getter converts the code with the session-free GetPtrBy, and
 * the setter reads a string from the native pointer and assigns it.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class CodeableApiObject
    {

        [UnmanagedCallersOnly]
        public static IntPtr CodeableApiObject_Get_Code(IntPtr thisCodeableApiObjectPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCodeableApiObjectPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCodeableApiObject = Transfer.GetFromCache<ICodeableApiObject>(thisIdentifier);
                
                    var item = thisCodeableApiObject.Code;
                    
                    // Unlike the object getters elsewhere, there is no null branch here: a null
                    // code goes straight into GetPtrBy.
                    var itemPtr = Transfer.GetPtrBy(item);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr CodeableApiObject_Set_Code(
        IntPtr thisCodeableApiObjectPtr,
        IntPtr lowLevelValue)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCodeableApiObjectPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCodeableApiObject = Transfer.GetFromCache<ICodeableApiObject>(thisIdentifier);
                
                    string value = Transfer.GetStringByPtr(lowLevelValue);
                    // The assignment is the only effect. Whatever the property setter rejects
                    // surfaces as an exception and is returned through the void error result.
                    thisCodeableApiObject.Code = value;
                    
                    
                    return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

    }

}
