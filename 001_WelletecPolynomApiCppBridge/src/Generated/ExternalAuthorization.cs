/*
 * Exposes properties of a cached IExternalAuthorization to native callers as getter and setter
 * exports. Each export turns the incoming pointer into an identifier, resolves the session for it,
 * and takes the object from the Transfer cache. It then reads or assigns the property and wraps
 * the outcome in a result struct pointer. Exceptions are caught and returned through the error
 * helper that matches the export's success result type, because none may leave an
 * UnmanagedCallersOnly method.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class ExternalAuthorization
{

/// <summary>
/// UnmanagedCallersOnly lets native code call this through a function pointer, and managed code
/// cannot call it directly. An exception escaping such a method ends the process, so every export
/// here catches all exceptions.
/// </summary>
[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Get_Usage(IntPtr thisExternalAuthorizationPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        // The returned session is not used here. The call still runs first, so anything it throws
        // is returned as an error result before the cache is read.
        Transfer.GetSessionBy(identifier);
        // The bool Usage is encoded as a byte by GetByteBy and wrapped in a byte result struct.
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(Transfer.GetFromCache<IExternalAuthorization>(identifier).Usage));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Set_Usage(IntPtr thisExternalAuthorizationPtr, byte lowLevelValue)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        Transfer.GetSessionBy(identifier);
        var externalAuthorization = Transfer.GetFromCache<IExternalAuthorization>(identifier);
        // The native byte is converted back to the bool that Usage holds, mirroring the byte
        // encoding used by Get_Usage.
        var convertedValue = Transfer.GetBoolBy(lowLevelValue);
        externalAuthorization.Usage = convertedValue;
        // A setter has no value to return, so success is a void result and failure goes through
        // GetPtrForVoidResultBy below.
        return Transfer.GetVoidResult();

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForVoidResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Get_LastTimestamp(IntPtr thisExternalAuthorizationPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        Transfer.GetSessionBy(identifier);
        // LastTimestamp goes to GetPtrBy without a session, unlike object-valued members such as
        // BrokerConfiguration.
        return Transfer.WrapResultToIntPtrResultStruct(
            Transfer.GetPtrBy(Transfer.GetFromCache<IExternalAuthorization>(identifier).LastTimestamp));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForIntPtrResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Get_SyncProcessState(IntPtr thisExternalAuthorizationPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        Transfer.GetSessionBy(identifier);
        return Transfer.WrapResultToByteResultStruct(
            Transfer.GetByteBy(Transfer.GetFromCache<IExternalAuthorization>(identifier).SyncProcessState));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForByteResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Get_BrokerConfiguration(IntPtr thisExternalAuthorizationPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        // The session is kept in a variable here because the returned object is converted with it.
        var session = Transfer.GetSessionBy(identifier);
        var result = Transfer.GetFromCache<IExternalAuthorization>(identifier).BrokerConfiguration;
        // A null configuration becomes a zero pointer inside a successful result. Native code must
        // check for zero and cannot expect an error in this case.
        if (result == null)
        {
            return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
        }
        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForIntPtrResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Get_Url(IntPtr thisExternalAuthorizationPtr)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        Transfer.GetSessionBy(identifier);
        // The string Url is converted to a pointer without a session argument.
        return Transfer.WrapResultToIntPtrResultStruct(
            Transfer.GetPtrBy(Transfer.GetFromCache<IExternalAuthorization>(identifier).Url));

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForIntPtrResultBy(ex);
    }
}

[UnmanagedCallersOnly]
public static IntPtr ExternalAuthorization_Set_Url(IntPtr thisExternalAuthorizationPtr, IntPtr lowLevelValue)
{
    try
    {
        var identifier = Transfer.GetIdentifierByIdentifierPtr(thisExternalAuthorizationPtr);
        Transfer.GetSessionBy(identifier);
        var externalAuthorization = Transfer.GetFromCache<IExternalAuthorization>(identifier);
        // The native string pointer is converted to a managed string before it is assigned to the
        // cached object.
        var convertedValue = Transfer.GetStringByPtr(lowLevelValue);
        externalAuthorization.Url = convertedValue;
        return Transfer.GetVoidResult();

    }
    catch (Exception ex)
    {
        return Transfer.GetPtrForVoidResultBy(ex);
    }
}

}
}
