/*
 * Gives native callers the Container property of a cached
 * IAccountableSecurityElementsContainerOwner. It uses the same identifier, session and cache
 * lookup and the same IntPtr result struct as the container's own entry points, so owner and
 * container can each be reached from the other through native pointers.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AccountableSecurityElementsContainerOwner
{
    // csport.AccountableSecurityElementsContainer get_Container(Welletec.Polynom.Api.IAccountableSecurityElementsContainerOwner ) const
    [UnmanagedCallersOnly]
    public static IntPtr AccountableSecurityElementsContainerOwner_Get_Container(IntPtr thisAccountableSecurityElementsContainerOwnerPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisAccountableSecurityElementsContainerOwnerPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisAccountableSecurityElementsContainerOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IAccountableSecurityElementsContainerOwner>(identifier);

            var result = thisAccountableSecurityElementsContainerOwner.Container;

            // A missing container comes back as a successful zero pointer, not as an error.
            if (result == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
