/*
 * Exposes the storage type, write access and protection message of a cached IApiObject to native
 * code. Each entry point resolves the object from its identifier pointer, reads one member and
 * wraps it. The enum goes out as a byte, the bool as a byte through GetByteBy, and the string as a
 * pointer in an IntPtr result struct.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ApiObject
{
    // StorageType get_StorageType(Welletec.Polynom.Api.IApiObject ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApiObject_Get_StorageType(IntPtr thisApiObjectPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiObjectPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiObject = Transfer.GetFromCache<Welletec.Polynom.Api.IApiObject>(identifier);

            var result = thisApiObject.StorageType;


            // StorageType is cast straight to Byte rather than passed through GetByteBy, so the
            // native side receives the enum's numeric value in a single byte.
            return Transfer.WrapResultToByteResultStruct((Byte)result);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // bool get_WriteAccess(Welletec.Polynom.Api.IApiObject ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApiObject_Get_WriteAccess(IntPtr thisApiObjectPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiObjectPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiObject = Transfer.GetFromCache<Welletec.Polynom.Api.IApiObject>(identifier);

            var result = thisApiObject.WriteAccess;


            // Unlike the enum above, the bool goes through GetByteBy.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // string GetProtectionMessage(Welletec.Polynom.Api.IApiObject ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApiObject_GetProtectionMessage(IntPtr thisApiObjectPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiObjectPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiObject = Transfer.GetFromCache<Welletec.Polynom.Api.IApiObject>(identifier);

            var result = thisApiObject.GetProtectionMessage();


            // Strings use the GetPtrBy overload without a session. Unlike object results there is
            // no null check before it, so a null message is handed to GetPtrBy as it is.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
