/*
 * Lets native code read and replace the string Value of a cached ISimpleRowPropertyDefinitionItem.
 * Both exports resolve the item from its identifier pointer and session. They convert between
 * managed strings and native pointers through Transfer and turn exceptions into error results.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;using System.Runtime.InteropServices;using Welletec.Polynom.Api;using System.Drawing;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class SimpleRowPropertyDefinitionItem
{
    [UnmanagedCallersOnly]
    public static IntPtr SimpleRowPropertyDefinitionItem_Get_Value(IntPtr thisSimpleRowPropertyDefinitionItemPtr)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionItemPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionItemIdentifier);
            var thisSimpleRowPropertyDefinitionItem = Transfer.GetFromCache<ISimpleRowPropertyDefinitionItem>(thisSimpleRowPropertyDefinitionItemIdentifier);
            var propertyValue = thisSimpleRowPropertyDefinitionItem.Value;
            // The string goes to the one-argument GetPtrBy without a session and without the null
            // check used for object results, so that overload receives a null Value as it is.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleRowPropertyDefinitionItem_Set_Value(IntPtr thisSimpleRowPropertyDefinitionItemPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionItemPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionItemIdentifier);
            var thisSimpleRowPropertyDefinitionItem = Transfer.GetFromCache<ISimpleRowPropertyDefinitionItem>(thisSimpleRowPropertyDefinitionItemIdentifier);
            // The native pointer is converted to a managed string before assignment; no length or
            // content check happens in this bridge.
            var propertyValue = Transfer.GetStringByPtr(lowLevelValue);
            thisSimpleRowPropertyDefinitionItem.Value = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
