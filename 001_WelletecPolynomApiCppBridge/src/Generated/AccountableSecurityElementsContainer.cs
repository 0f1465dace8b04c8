/*
 * Exposes each member of a cached IAccountableSecurityElementsContainer to native callers through
 * its own static entry point. Each entry point takes an identifier pointer and resolves it to an
 * identifier, then looks up a session and the cached container. It calls one member and wraps the
 * outcome in a result struct returned as an IntPtr. Object results become pointers made within the
 * caller's session, booleans become bytes, and an exception becomes a result of the same kind, so
 * the native side gets one return shape on success and on failure.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds only static [UnmanagedCallersOnly] methods and no fields, so every call repeats the full
/// lookup from the pointer it is given.
/// </summary>
public class AccountableSecurityElementsContainer
{
    // csport.AccountableSecurityElementsContainerOwner get_AccountableSecurityElementsContainerOwner(Welletec.Polynom.Api.IAccountableSecurityElementsContainer ) const
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_Get_AccountableSecurityElementsContainerOwner(IntPtr thisAccountableSecurityElementsContainerPtr)
    {
        // All work sits inside the try because an exception that escapes an UnmanagedCallersOnly
        // method cannot pass into native code and terminates the process. The catch turns it into
        // the same result kind the success path returns.
        try
        {
            // The pointer is resolved to an identifier first, and both the session and the cached
            // object are looked up by that identifier, so the other two lookups depend on this
            // step running first.
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            // The session is passed to GetPtrBy below, so the returned owner pointer is produced
            // within this caller's session.
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);

            var result = thisAccountableSecurityElementsContainer.AccountableSecurityElementsContainerOwner;

            // A null owner is reported as a successful result carrying IntPtr.Zero rather than as
            // an error, so native callers must read a zero pointer as no owner.
            if (result == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception ex)
        {
            // Pairs with WrapResultToIntPtrResultStruct. Every entry point uses the exception
            // converter of the same result kind as its success path, so changing one without the
            // other would hand the native caller a mismatched result.
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    // ReadOnlyCollection<csport.SecurityElement> get_SecurityElements(Welletec.Polynom.Api.IAccountableSecurityElementsContainer ) const
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_Get_SecurityElements(IntPtr thisAccountableSecurityElementsContainerPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);

            // The whole collection goes to GetPtrBy with the session and comes back as a single
            // pointer, not one pointer per element.
            var result = thisAccountableSecurityElementsContainer.SecurityElements;

            if (result == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    // bool get_IsReadOnly(Welletec.Polynom.Api.IAccountableSecurityElementsContainer ) const
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_Get_IsReadOnly(IntPtr thisAccountableSecurityElementsContainerPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);

            var result = thisAccountableSecurityElementsContainer.IsReadOnly;


            // GetByteBy converts the bool and the result goes into a byte result struct.
            // GetPtrForByteResultBy in the catch keeps the failure path in the same byte form.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // bool AddSecurityElement(Welletec.Polynom.Api.IAccountableSecurityElementsContainer , Welletec.Polynom.Api.ISecurityElement )
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_AddSecurityElement(IntPtr thisAccountableSecurityElementsContainerPtr, IntPtr lowLevelSecurityElement)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);
            // The element argument is resolved through TryGetFromCache, unlike the receiver's
            // GetFromCache, and whatever that returns is passed straight to AddSecurityElement.
            var securityElement = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSecurityElement));

            // The container alone decides whether the add succeeds. Its bool comes back unchanged
            // apart from the byte conversion.
            var result = thisAccountableSecurityElementsContainer.AddSecurityElement(securityElement);


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // bool RemoveSecurityElement(Welletec.Polynom.Api.IAccountableSecurityElementsContainer , Welletec.Polynom.Api.ISecurityElement )
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_RemoveSecurityElement(IntPtr thisAccountableSecurityElementsContainerPtr, IntPtr lowLevelSecurityElement)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);
            // The argument is resolved the same way as in AddSecurityElement, so both entry points
            // treat an element pointer alike.
            var securityElement = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSecurityElement));

            var result = thisAccountableSecurityElementsContainer.RemoveSecurityElement(securityElement);


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // bool CanAddSecurityElement(Welletec.Polynom.Api.IAccountableSecurityElementsContainer , Welletec.Polynom.Api.ISecurityElement )
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_CanAddSecurityElement(IntPtr thisAccountableSecurityElementsContainerPtr, IntPtr lowLevelSecurityElement)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);
            // CanAddSecurityElement and CanRemoveSecurityElement resolve their arguments exactly
            // like AddSecurityElement and RemoveSecurityElement. The same two pointers can
            // therefore be passed to a check and then to the matching change.
            var securityElement = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSecurityElement));

            var result = thisAccountableSecurityElementsContainer.CanAddSecurityElement(securityElement);


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    // bool CanRemoveSecurityElement(Welletec.Polynom.Api.IAccountableSecurityElementsContainer , Welletec.Polynom.Api.ISecurityElement )
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainer_CanRemoveSecurityElement(IntPtr thisAccountableSecurityElementsContainerPtr, IntPtr lowLevelSecurityElement)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainer = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainer>(identifier);
            var securityElement = Transfer.TryGetFromCache<Welletec.Polynom.Api.ISecurityElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSecurityElement));

            // The bool answer comes back as a byte, the same way as RemoveSecurityElement's
            // result.
            var result = thisAccountableSecurityElementsContainer.CanRemoveSecurityElement(securityElement);


            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }
}
