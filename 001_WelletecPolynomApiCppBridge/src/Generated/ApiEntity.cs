/*
 * Exposes the identity members of a cached IApiEntity to native code: its object type, its object
 * id and its validity check. Each one follows the identifier, session and cache lookup, then wraps
 * the value as an int or byte result struct, and the catch uses the converter of the same kind.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ApiEntity
{
    // int get_ObjectType(Welletec.Polynom.Api.IApiEntity ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApiEntity_Get_ObjectType(IntPtr thisApiEntityPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiEntityPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiEntity = Transfer.GetFromCache<Welletec.Polynom.Api.IApiEntity>(identifier);

            var result = thisApiEntity.ObjectType;


            // ObjectType is an enum cast to Int32 so it crosses as a plain int, which means the
            // native side must use the same numeric values.
            return Transfer.WrapResultToIntResultStruct((Int32)result);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    // int get_ObjectId(Welletec.Polynom.Api.IApiEntity ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApiEntity_Get_ObjectId(IntPtr thisApiEntityPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiEntityPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiEntity = Transfer.GetFromCache<Welletec.Polynom.Api.IApiEntity>(identifier);

            var result = thisApiEntity.ObjectId;


            // Needs no cast, unlike ObjectType above.
            return Transfer.WrapResultToIntResultStruct(result);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    // bool IsValid(Welletec.Polynom.Api.IApiEntity )
    [UnmanagedCallersOnly]
    public static IntPtr ApiEntity_IsValid(IntPtr thisApiEntityPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiEntityPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApiEntity = Transfer.GetFromCache<Welletec.Polynom.Api.IApiEntity>(identifier);

            // The cached object answers the validity question itself. The byte result is its own
            // answer, not a check made by the bridge.
            var result = thisApiEntity.IsValid();


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }
}
