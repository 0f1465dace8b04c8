/*
 * Exposes the read-only properties of a cached ITransactionRecordsGroup to native callers. Each
 * entry point decodes the receiver pointer to an identifier, gets the session and the cached
 * object for that identifier, reads one property and wraps it in a result struct. Object-valued
 * properties are returned as pointers built with the session, strings are returned as pointers
 * built without it, and enum properties are cast to byte. Failures are caught and returned as
 * error results of the same kind as the success value.
 */
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class TransactionRecordsGroup
{
    /// <summary>
    /// Returns the nested groups object as a pointer, or a zero pointer when the property is null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint TransactionRecordsGroup_Get_TransactionRecordsGroups(nint thisTransactionRecordsGroupPtr)
    {
        try
        {
            var thisTransactionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionRecordsGroupPtr);
            var session = Transfer.GetSessionBy(thisTransactionRecordsGroupIdentifier);
            var getTransactionRecordsGroups = Transfer.GetFromCache<ITransactionRecordsGroup>(thisTransactionRecordsGroupIdentifier).TransactionRecordsGroups;
            // Null is checked before GetPtrBy is called, so an absent value never reaches the
            // pointer builder. The native side reads a zero pointer as no value.
            if (getTransactionRecordsGroups is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                // The session that was looked up for the receiver is handed to GetPtrBy together
                // with the value, so the returned pointer is built in the receiver's session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getTransactionRecordsGroups, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint TransactionRecordsGroup_Get_Name(nint thisTransactionRecordsGroupPtr)
    {
        try
        {
            var thisTransactionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionRecordsGroupPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionRecordsGroupIdentifier);
            // Name goes through the one-argument GetPtrBy overload, with no session and no null
            // branch, unlike the object-valued getters in this class.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITransactionRecordsGroup>(thisTransactionRecordsGroupIdentifier).Name));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint TransactionRecordsGroup_Get_TransactionResult(nint thisTransactionRecordsGroupPtr)
    {
        try
        {
            var thisTransactionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionRecordsGroupPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionRecordsGroupIdentifier);
            // The enum is cast to byte and wrapped as a byte result, so the native side has to
            // interpret it with the same numbering as the managed enum.
            return Transfer.WrapResultToByteResultStruct((byte)Transfer.GetFromCache<ITransactionRecordsGroup>(thisTransactionRecordsGroupIdentifier).TransactionResult);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint TransactionRecordsGroup_Get_User(nint thisTransactionRecordsGroupPtr)
    {
        try
        {
            var thisTransactionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionRecordsGroupPtr);
            var session = Transfer.GetSessionBy(thisTransactionRecordsGroupIdentifier);
            // User follows the same null-to-zero pattern as TransactionRecordsGroups: zero for
            // null, otherwise a pointer built with the receiver's session.
            var getUser = Transfer.GetFromCache<ITransactionRecordsGroup>(thisTransactionRecordsGroupIdentifier).User;
            if (getUser is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getUser, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint TransactionRecordsGroup_Get_Result(nint thisTransactionRecordsGroupPtr)
    {
        try
        {
            var thisTransactionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTransactionRecordsGroupPtr);
            var sessionBy = Transfer.GetSessionBy(thisTransactionRecordsGroupIdentifier);
            // Result is cast to byte in the same way as TransactionResult. The two are separate
            // properties, and each has its own export.
            return Transfer.WrapResultToByteResultStruct((byte)Transfer.GetFromCache<ITransactionRecordsGroup>(thisTransactionRecordsGroupIdentifier).Result);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }
}
