/*
 * Lets native code run an IWideOperation through one UnmanagedCallersOnly entry point that returns
 * a void result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class WideOperation
    {
        /// <summary>
        /// Run is called on the cached operation, and GetVoidResult is returned only after Run
        /// comes back, so this call blocks for as long as Run takes. Any exception becomes the
        /// void-kind error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint WideOperation_Run(nint thisWideOperationPtr)
        {
            try
            {
                var thisWideOperationIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisWideOperationPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisWideOperationIdentifier);
                var thisWideOperation = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IWideOperation>(thisWideOperationIdentifier);
                thisWideOperation.Run();
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(exception);
            }
        }
    }
}
