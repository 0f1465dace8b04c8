/*
 * Exposes a cached ISinglePropertyValueOwner to native code: fetching its property definition, and
 * assigning a value taken from a cached data object. Both exports decode the owner's identifier
 * and look up its session and the cached owner. They call the method and return the object result
 * as a pointer built with that session. A null result is mapped to a zero pointer and exceptions
 * to error results.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;using System.Runtime.InteropServices;using Welletec.Polynom.Api;using System.Drawing;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class SinglePropertyValueOwner
{
    [UnmanagedCallersOnly]
    public static IntPtr SinglePropertyValueOwner_GetPropertyDefinition(IntPtr thisSinglePropertyValueOwnerPtr)
    {
        try
        {
            var thisSinglePropertyValueOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSinglePropertyValueOwnerPtr);
            var session = Transfer.GetSessionBy(thisSinglePropertyValueOwnerIdentifier);
            var thisSinglePropertyValueOwner = Transfer.GetFromCache<ISinglePropertyValueOwner>(thisSinglePropertyValueOwnerIdentifier);
            var methodResult = thisSinglePropertyValueOwner.GetPropertyDefinition();
            // A missing property definition is reported as IntPtr.Zero inside a success result,
            // not as an error.
            if (methodResult == null)
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SinglePropertyValueOwner_AssignPropertyValue(IntPtr thisSinglePropertyValueOwnerPtr, IntPtr lowLevelData)
    {
        try
        {
            var thisSinglePropertyValueOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSinglePropertyValueOwnerPtr);
            var session = Transfer.GetSessionBy(thisSinglePropertyValueOwnerIdentifier);
            var thisSinglePropertyValueOwner = Transfer.GetFromCache<ISinglePropertyValueOwner>(thisSinglePropertyValueOwnerIdentifier);
            // The data argument is itself an identifier pointer, decoded the same way and resolved
            // through TryGetFromCache; whatever comes back is passed on without a null check here.
            var parameter = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
            var methodResult = thisSinglePropertyValueOwner.AssignPropertyValue(parameter);
            // AssignPropertyValue hands back an object for native code; a null return arrives as
            // IntPtr.Zero in a success result.
            if (methodResult == null)
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
}
