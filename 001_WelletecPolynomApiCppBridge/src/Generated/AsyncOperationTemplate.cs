/*
 * Reads the Result of a generic asynchronous operation for native code. The operation is fetched
 * from the cache as IAsyncOperation<IApiObject>, so any API object result can be returned as a
 * session-bound pointer.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AsyncOperationTemplate
{
    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperationTemplate_Get_Result(IntPtr thisAsyncOperationTemplatePtr)
    {
        try
        {
            Identifier thisAsyncOperationTemplate = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationTemplatePtr);
            var session = Transfer.GetSessionBy(thisAsyncOperationTemplate);
            var retVal = Transfer.GetFromCache<IAsyncOperation<IApiObject>>(thisAsyncOperationTemplate).Result;
            // A null Result gives a zero pointer in a success result, not an error.
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
