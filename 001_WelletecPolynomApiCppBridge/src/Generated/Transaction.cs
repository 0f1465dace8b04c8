/*
 * Exposes transaction control to native callers through static entry points marked
 * UnmanagedCallersOnly. Each one decodes a pointer into an identifier, looks up the cached
 * ITransaction under that identifier, calls one member and returns a pointer to a result struct.
 * Commit, Rollback and PreCommit return a void result, and IsActive returns its bool as a byte.
 * Every exception is caught and turned into a result pointer of the same kind, because an
 * exception must not cross the native boundary from an UnmanagedCallersOnly method.
 */
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class Transaction
{
    /// <summary>
    /// The receiver pointer has to decode to an identifier that was cached as an ITransaction; if
    /// decoding or the lookup throws, the catch reports it as a void-result error.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Transaction_Commit(nint thisTransactionPtr)
    {
        try
        {
            var thisTransactionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionIdentifier);
            Transfer.GetFromCache<ITransaction>(thisTransactionIdentifier).Commit();
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            // The error builder matches the success result kind, so the native side always reads
            // the same struct shape and checks it for an error.
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Transaction_Rollback(nint thisTransactionPtr)
    {
        try
        {
            var thisTransactionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionIdentifier);
            Transfer.GetFromCache<ITransaction>(thisTransactionIdentifier).Rollback();
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Transaction_IsActive(nint thisTransactionPtr)
    {
        try
        {
            var thisTransactionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionIdentifier);
            // The bool is converted by GetByteBy and wrapped as a byte result; the catch below
            // uses the byte-result error builder for the same reason.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITransaction>(thisTransactionIdentifier).IsActive()));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Transaction_PreCommit(nint thisTransactionPtr)
    {
        try
        {
            var thisTransactionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionIdentifier);
            Transfer.GetFromCache<ITransaction>(thisTransactionIdentifier).PreCommit();
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
}
