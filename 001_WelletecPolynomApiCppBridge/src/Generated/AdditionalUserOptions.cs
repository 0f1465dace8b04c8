/*
 * Bridges the restricted-list options of a cached IAdditionalUserOptions object to native code as
 * getter and setter entry points. Getters read a property and wrap it in a result struct. Setters
 * convert the native argument, assign the property and return a void result struct, and on either
 * path an exception becomes a result of that path's kind. The collection getter returns a
 * session-scoped pointer, while the two flags travel as bytes in both directions.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AdditionalUserOptions
{
    // ReadOnlyCollection<csport.UserOptionsForRestrictedList> get_UserOptionsForRestrictedLists(Welletec.Polynom.Api.IAdditionalUserOptions ) const
    [UnmanagedCallersOnly]
    public static IntPtr AdditionalUserOptions_Get_UserOptionsForRestrictedLists(IntPtr thisAdditionalUserOptionsPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAdditionalUserOptionsPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAdditionalUserOptions = Transfer.GetFromCache<Welletec.Polynom.Api.IAdditionalUserOptions>(identifier);

            var result = thisAdditionalUserOptions.UserOptionsForRestrictedLists;

            // A null collection becomes a zero pointer inside a successful result. A non-null
            // collection, even an empty one, still gets a pointer through GetPtrBy.
            if (result == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    // bool get_IsSuitableForAllRestrictedLists(Welletec.Polynom.Api.IAdditionalUserOptions ) const
    [UnmanagedCallersOnly]
    public static IntPtr AdditionalUserOptions_Get_IsSuitableForAllRestrictedLists(IntPtr thisAdditionalUserOptionsPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAdditionalUserOptionsPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAdditionalUserOptions = Transfer.GetFromCache<Welletec.Polynom.Api.IAdditionalUserOptions>(identifier);

            var result = thisAdditionalUserOptions.IsSuitableForAllRestrictedLists;


            // GetByteBy narrows the flag to a byte, and the setter below reverses this with
            // GetBoolBy, so native code reads and writes the flag in the same byte form.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // void set_IsSuitableForAllRestrictedLists(Welletec.Polynom.Api.IAdditionalUserOptions , bool )
    [UnmanagedCallersOnly]
    public static IntPtr AdditionalUserOptions_Set_IsSuitableForAllRestrictedLists(IntPtr thisAdditionalUserOptionsPtr, byte lowLevelValue)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAdditionalUserOptionsPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAdditionalUserOptions = Transfer.GetFromCache<Welletec.Polynom.Api.IAdditionalUserOptions>(identifier);

            // The native byte is turned back into a bool before assignment, so the property setter
            // only ever receives true or false.
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisAdditionalUserOptions.IsSuitableForAllRestrictedLists = value;

            // A setter has no value to return, yet it still returns a result struct so the native
            // caller can tell success from a caught exception.
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            // Matches GetVoidResult above, keeping this setter's success and failure in the same
            // result kind.
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    // bool get_IsWithoutAllRestrictedLists(Welletec.Polynom.Api.IAdditionalUserOptions ) const
    [UnmanagedCallersOnly]
    public static IntPtr AdditionalUserOptions_Get_IsWithoutAllRestrictedLists(IntPtr thisAdditionalUserOptionsPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAdditionalUserOptionsPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAdditionalUserOptions = Transfer.GetFromCache<Welletec.Polynom.Api.IAdditionalUserOptions>(identifier);

            var result = thisAdditionalUserOptions.IsWithoutAllRestrictedLists;


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // void set_IsWithoutAllRestrictedLists(Welletec.Polynom.Api.IAdditionalUserOptions , bool )
    [UnmanagedCallersOnly]
    public static IntPtr AdditionalUserOptions_Set_IsWithoutAllRestrictedLists(IntPtr thisAdditionalUserOptionsPtr, byte lowLevelValue)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAdditionalUserOptionsPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAdditionalUserOptions = Transfer.GetFromCache<Welletec.Polynom.Api.IAdditionalUserOptions>(identifier);

            var value = Transfer.GetBoolBy(lowLevelValue);
            // Follows the same pattern as IsSuitableForAllRestrictedLists. The two flags are read
            // and written independently here, and any relation between them is left to the options
            // object.
            thisAdditionalUserOptions.IsWithoutAllRestrictedLists = value;

            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
