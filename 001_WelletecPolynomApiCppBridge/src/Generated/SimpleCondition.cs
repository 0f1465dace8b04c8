/*
 * Exposes the properties of a cached ISimpleCondition to native callers through exported entry
 * points that take an identifier pointer instead of a managed reference. Every export decodes that
 * pointer into an identifier. It uses the identifier to look up a session and the cached
 * condition, then reads or writes one property and returns a pointer to a result struct built by
 * Transfer. Object values are turned into pointers with the session, int values go back as they
 * are, and any exception is caught and returned as an error result of the matching kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;using System.Runtime.InteropServices;using Welletec.Polynom.Api;using System.Drawing;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// The class holds only static exports and no state, so each call works solely on what the session
/// and cache lookups return for the identifier it is given.
/// </summary>
public class SimpleCondition
{
    /// <summary>
    /// Such a method can be called only through a native function pointer, and an exception
    /// escaping it ends the process, which is why each body sits entirely inside try and catch.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Get_Contract(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            // The identifier must be decoded first, because both the session lookup and the cache
            // lookup below are keyed on it.
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            // The condition is fetched from the cache on every call rather than held in a field,
            // so each export acts on whatever object the identifier maps to at that moment.
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            var propertyValue = thisSimpleCondition.Contract;
            // A null Contract is not treated as an error: native code gets a success result
            // carrying IntPtr.Zero, so callers must test for a zero pointer as well as for
            // failure.
            if (propertyValue == null)
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            // A non-null object is converted with the session found from the condition's own
            // identifier.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue, session));
        }
        catch (Exception exception)
        {
            // Any failure, including a failed identifier or cache lookup above, becomes an
            // IntPtr-kind error result here instead of crossing the native boundary.
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Get_Definition(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            var propertyValue = thisSimpleCondition.Definition;
            // Same null rule as Contract: a null Definition yields a zero pointer inside a success
            // result.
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
    public static IntPtr SimpleCondition_Get_LinkDefinitionEnd(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            // Follows the same lookup, null and conversion steps as the Contract getter.
            var propertyValue = thisSimpleCondition.LinkDefinitionEnd;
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
    public static IntPtr SimpleCondition_Get_SearchConditionTargetQualifier(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            // Same pattern again; a null qualifier comes back as IntPtr.Zero, not as an error.
            var propertyValue = thisSimpleCondition.SearchConditionTargetQualifier;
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
    public static IntPtr SimpleCondition_Get_Operation(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            var propertyValue = thisSimpleCondition.Operation;
            // Operation is an int and goes back through the int result wrapper unchanged, so this
            // getter has no null case and no pointer conversion.
            return Transfer.WrapResultToIntResultStruct(propertyValue);
        }
        catch (Exception exception)
        {
            // The int-kind error builder pairs with the int wrapper used on success.
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Set_Operation(IntPtr thisSimpleConditionPtr, int lowLevelValue)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            // The native int is assigned as it is, with no range check in this bridge; a value the
            // condition rejects only surfaces if its setter throws, which the catch reports.
            var propertyValue = lowLevelValue;
            thisSimpleCondition.Operation = propertyValue;
            // A setter has no payload, so success is signalled by the void result alone.
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Get_Options(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            var propertyValue = thisSimpleCondition.Options;
            return Transfer.WrapResultToIntResultStruct(propertyValue);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Set_Options(IntPtr thisSimpleConditionPtr, int lowLevelValue)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            // Same unchecked pass-through as Operation: a native 3 becomes Options = 3.
            var propertyValue = lowLevelValue;
            thisSimpleCondition.Options = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SimpleCondition_Get_Value(IntPtr thisSimpleConditionPtr)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            var propertyValue = thisSimpleCondition.Value;
            // A null Value also comes back as a zero pointer inside a success result.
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
    public static IntPtr SimpleCondition_Set_Value(IntPtr thisSimpleConditionPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisSimpleConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimpleConditionPtr);
            var session = Transfer.GetSessionBy(thisSimpleConditionIdentifier);
            var thisSimpleCondition = Transfer.GetFromCache<ISimpleCondition>(thisSimpleConditionIdentifier);
            // The value argument is decoded with the same identifier scheme as the condition but
            // resolved through TryGetFromCache, and whatever that returns is assigned with no null
            // check in this method.
            var propertyValue = Transfer.TryGetFromCache<IPropertyValue>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            thisSimpleCondition.Value = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
