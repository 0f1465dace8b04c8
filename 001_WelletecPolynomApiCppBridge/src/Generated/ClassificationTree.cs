/*
 * Lets native code read the Options of an IClassificationTree, found through the handle's
 * identifier and the cache, as an int result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ClassificationTree
    {

        [UnmanagedCallersOnly]
        public static IntPtr ClassificationTree_Get_Options(IntPtr thisClassificationTreePtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisClassificationTreePtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisClassificationTree = Transfer.GetFromCache<IClassificationTree>(thisIdentifier);
                
                    var item = thisClassificationTree.Options;
                    
                    // The options value is cast to int for the native side, and both success and
                    // failure use the int result helpers, so the caller reads one result shape.
                    return Transfer.WrapResultToIntResultStruct((int)item);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }


    }

}
