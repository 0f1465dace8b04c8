/*
 * Bridges a cached ISimpleRowPropertyDefinition to native callers: reading its item collection,
 * and checking for, adding and removing items named by a string. Each export decodes the
 * identifier pointer, finds the session and the cached definition, converts the native string
 * argument with GetStringByPtr where there is one, and calls the member. Bool answers come back as
 * bytes in a byte result, object answers as pointers built with the session and null mapped to
 * zero, and exceptions as error results of the same kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;using System.Runtime.InteropServices;using Welletec.Polynom.Api;using System.Drawing;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class SimpleRowPropertyDefinition
{
    [UnmanagedCallersOnly]
    public static IntPtr SimpleRowPropertyDefinition_Get_Items(IntPtr thisSimpleRowPropertyDefinitionPtr)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionIdentifier);
            var thisSimpleRowPropertyDefinition = Transfer.GetFromCache<ISimpleRowPropertyDefinition>(thisSimpleRowPropertyDefinitionIdentifier);
            var propertyValue = thisSimpleRowPropertyDefinition.Items;
            // A null Items collection gives a zero pointer inside a success result, not an error.
            if (propertyValue == null)
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue, session));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleRowPropertyDefinition_Contains(IntPtr thisSimpleRowPropertyDefinitionPtr, IntPtr lowLevelItem)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionIdentifier);
            var thisSimpleRowPropertyDefinition = Transfer.GetFromCache<ISimpleRowPropertyDefinition>(thisSimpleRowPropertyDefinitionIdentifier);
            // The item arrives as a native string pointer and is converted to a managed string
            // before Contains sees it.
            var parameter = Transfer.GetStringByPtr(lowLevelItem);
            var methodResult = thisSimpleRowPropertyDefinition.Contains(parameter);
            
            // The bool is narrowed to a byte with GetByteBy so it fits the byte result struct
            // returned to native code.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleRowPropertyDefinition_AddItem(IntPtr thisSimpleRowPropertyDefinitionPtr, IntPtr lowLevelItem)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionIdentifier);
            var thisSimpleRowPropertyDefinition = Transfer.GetFromCache<ISimpleRowPropertyDefinition>(thisSimpleRowPropertyDefinitionIdentifier);
            var parameter = Transfer.GetStringByPtr(lowLevelItem);
            // AddItem returns an object rather than a bool, so this export uses the pointer result
            // path instead of the byte one.
            var methodResult = thisSimpleRowPropertyDefinition.AddItem(parameter);
            // A null return from AddItem becomes a success result holding IntPtr.Zero rather than
            // an error.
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
    public static IntPtr SimpleRowPropertyDefinition_RemoveItem(IntPtr thisSimpleRowPropertyDefinitionPtr, IntPtr lowLevelItem)
    {
        try
        {
            var thisSimpleRowPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleRowPropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisSimpleRowPropertyDefinitionIdentifier);
            var thisSimpleRowPropertyDefinition = Transfer.GetFromCache<ISimpleRowPropertyDefinition>(thisSimpleRowPropertyDefinitionIdentifier);
            var parameter = Transfer.GetStringByPtr(lowLevelItem);
            var methodResult = thisSimpleRowPropertyDefinition.RemoveItem(parameter);
            
            // RemoveItem answers with a bool, returned the same way as Contains, as a byte inside
            // a byte result.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
        }
        catch (Exception exception)
        {
            // The byte-kind error builder pairs with the byte wrapper used on the success path.
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
}
