/*
 * Lets native code watch and control an asynchronous operation held in the Transfer cache. Status
 * exports read its state, its running and done flags and its percentage, while the action exports
 * start it, abort it, wait on it or rethrow its stored failure. Each export resolves the handle to
 * an Identifier, fetches the IAsyncOperation and forwards the call. Every export catches
 * exceptions and returns them as result structs, so a native caller learns of a failure only by
 * checking the returned result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AsyncOperation
{
    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Get_OperationState(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var retVal = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation).OperationState;
            // OperationState is cast straight to byte, so the caller gets its numeric value; on an
            // int-based enum a value above 255 would wrap, with 300 arriving as 44.
            return Transfer.WrapResultToByteResultStruct((byte)retVal);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Get_IsRunning(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var retVal = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation).IsRunning;
            // IsRunning and IsDone are read in separate calls, each at the moment it runs, so
            // reading both does not give one consistent snapshot.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Get_IsDone(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var retVal = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation).IsDone;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Get_Percent(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var retVal = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation).Percent;
            // Percent is passed on as a plain int, with no clamping here.
            return Transfer.WrapResultToIntResultStruct(retVal);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Start(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var thisInstance = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation);
            // Start is only forwarded: the export returns as soon as Start returns, and anything
            // Start throws becomes a void error result.
            thisInstance.Start();
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Abort(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var thisInstance = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation);
            thisInstance.Abort();
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_RethrowException(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var thisInstance = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation);
            // Any exception that RethrowException raises is caught just below and turned into a
            // void error result, so the operation's failure reaches native code as a result value,
            // and a void success means nothing was thrown.
            thisInstance.RethrowException();
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AsyncOperation_Wait(IntPtr thisAsyncOperationPtr)
    {
        try
        {
            Identifier thisAsyncOperation = Transfer.GetIdentifierByIdentifierPtr(thisAsyncOperationPtr);
            var session = Transfer.GetSessionBy(thisAsyncOperation);
            var thisInstance = Transfer.GetFromCache<IAsyncOperation>(thisAsyncOperation);
            // The native thread stays inside this call for as long as Wait runs.
            thisInstance.Wait();
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
