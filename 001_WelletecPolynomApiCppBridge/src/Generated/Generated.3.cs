/*
 * Exposes Polynom API enum items, enum double definitions and enum property values to native
 * callers through static entry points marked UnmanagedCallersOnly. Each entry point turns the
 * incoming opaque pointer into an identifier with Transfer, looks up the session and the cached
 * managed object, then performs one property access or method call. It wraps the outcome in a
 * result struct pointer whose kind (IntPtr, double, int, byte or void) matches the managed return
 * type. Object results are turned into pointers through the session so native code can pass them
 * back into later calls, and each exception is caught and returned as an error result of the same
 * kind.
 */
using System;
using System.Linq;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Groups the native entry points for IEnumBoolPropertyValue objects and keeps no state of its own;
/// the objects it works on are reached through Transfer's cache.
/// </summary>
public class EnumBoolPropertyValue
{
    /// <summary>
    /// UnmanagedCallersOnly lets native code call this method through a function pointer but not
    /// managed code, and it limits parameters and returns to blittable types, which is why only
    /// IntPtr, double and int appear in these signatures.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumBoolPropertyValue_Get_Value(IntPtr thisEnumBoolPropertyValuePtr)
    {
        try
        {
            // The pointer is resolved to an identifier first because both the session lookup and
            // the object lookup below are keyed on it.
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumBoolPropertyValuePtr);
            // The session is fetched up front so that an object result can be handed to GetPtrBy
            // together with the same session the caller's object belongs to.
            var session = Transfer.GetSessionBy(thisIdentifier);
            // Any exception raised by the lookup or by the Value getter is caught below and
            // returned as an error result instead of crossing into native code.
            var result = Transfer.GetFromCache<IEnumBoolPropertyValue>(thisIdentifier).Value;



			// A null Value is reported as a successful result carrying pointer 0, not as an error,
			// so native code has to treat 0 as "no item".
			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			// GetPtrBy pairs the managed result with the session and returns the pointer native
			// code uses to refer to that object in later calls.
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			// The error is wrapped as the IntPtr result kind so the native side reads the same
			// struct shape on failure as on success.
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }


}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Holds no entry points; the data object it is named after is only passed around as a pointer by
/// the definition methods further down.
/// </summary>
public class EnumBoolPropertyValueData
{

}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Gives native code read and write access to the numeric value of an IEnumDoubleItem.
/// </summary>
public class EnumDoubleItem
{
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoubleItem_Get_Value(IntPtr thisEnumDoubleItemPtr)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoubleItemPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            // Value is a double here, so unlike the object getters there is no null branch and no
            // session-bound pointer.
            var result = Transfer.GetFromCache<IEnumDoubleItem>(thisIdentifier).Value;


			
			// The double goes straight into a double result struct with no conversion.
			return Transfer.WrapResultToDoubleResultStruct(result);

        }
        catch (Exception exception)
        {			
			// Failure uses the double result kind so it matches the success path above.
			return Transfer.GetPtrForDoubleResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// The native double is passed through unchanged, so this setter does no range or NaN check of
    /// its own.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoubleItem_Set_Value(IntPtr thisEnumDoubleItemPtr, double lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoubleItemPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            // The item is loaded before the value is read so that a lookup failure and a setter
            // failure both end in the same catch.
            var thisItem = Transfer.GetFromCache<IEnumDoubleItem>(thisIdentifier);
			var value = lowLevelValue;
			
			// Whatever the API's setter rejects surfaces as an exception and is returned below as
			// a void-kind error.
			thisItem.Value=value;


			
			// A void result only signals success and carries no value.
			return Transfer.GetVoidResult();

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForVoidResultBy(exception);
        }
    
         
    
    
    }


}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Gives native code the item list of an IEnumDoublePropertyDefinition, membership tests, adding
/// and removing items, and creating or assigning property values and value data.
/// </summary>
public class EnumDoublePropertyDefinition
{
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_Get_Items(IntPtr thisEnumDoublePropertyDefinitionPtr)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            // The whole Items collection is returned as one object pointer, not copied element by
            // element into native memory.
            var result = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier).Items;



			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// The bool result is turned into a byte by GetByteBy because bool is not blittable and cannot
    /// cross the unmanaged boundary as it is.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_Contains(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			var result = thisDefinition.Contains(value);


			
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForByteResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Calls the two-argument Contains overload; the distinct export name is needed because native
    /// callers have no overloading.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_ContainsByDescription(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue, IntPtr lowLevelDescription)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			// The description is read from native memory by GetStringByPtr, which sets the
			// encoding and how a zero pointer is read.
			var description = Transfer.GetStringByPtr(lowLevelDescription);
			// The result is true only if the definition reports a match for this value together
			// with this description.
			var result = thisDefinition.Contains(value, description);


			
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForByteResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Adds an item with a description and returns a pointer to the new item, or 0 if AddItem
    /// returns null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_AddItemByDescription(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue, IntPtr lowLevelDescription)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			var description = Transfer.GetStringByPtr(lowLevelDescription);
			var result = thisDefinition.AddItem(value, description);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Same as the method above but calls the AddItem overload that takes only the value.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_AddItem(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			var result = thisDefinition.AddItem(value);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Returns RemoveItem's bool as a byte, so native code learns whether an item was removed.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_RemoveItem(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			var result = thisDefinition.RemoveItem(value);


			
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForByteResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Assigns an existing enum item as this definition's value on an owner under a contract, and
    /// returns a pointer to the resulting property value.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_AssignEnumDoublePropertyValueByOwnerAndContractAndValue(IntPtr thisEnumDoublePropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			// Argument pointers go through TryGetFromCache, while the target object above goes
			// through GetFromCache; what happens on an unknown or zero argument is decided by
			// those helpers and by AssignEnumDoublePropertyValue.
			var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
			var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var value = Transfer.TryGetFromCache<IEnumDoubleItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
			var result = thisDefinition.AssignEnumDoublePropertyValue(owner, contract, value);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// The overload that takes a wide operation returns nothing, so this entry point reports only
    /// success or failure with a void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_AssignEnumDoublePropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisEnumDoublePropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
			var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
			var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var value = Transfer.TryGetFromCache<IEnumDoubleItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
			// The wide operation is passed as the first argument, ahead of owner, contract and
			// value, matching the overload's parameter order.
			thisDefinition.AssignEnumDoublePropertyValue(wideOperation, owner, contract, value);
			


			
			return Transfer.GetVoidResult();

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForVoidResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Takes a value data object instead of an item, such as one returned by the two Create methods
    /// below, so those must be called first to get the pointer passed here as lowLevelData.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_AssignEnumDoublePropertyValueByOwnerAndContractAndData(IntPtr thisEnumDoublePropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
			var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			// The data pointer is resolved as IEnumDoublePropertyValueData, so a pointer to an
			// item or to another type cannot stand in for it.
			var data = Transfer.TryGetFromCache<IEnumDoublePropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
			var result = thisDefinition.AssignEnumDoublePropertyValue(owner, contract, data);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Builds value data from an item pointer that native code already holds, for example one
    /// returned by AddItem.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_CreateEnumDoublePropertyValueData(IntPtr thisEnumDoublePropertyDefinitionPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = Transfer.TryGetFromCache<IEnumDoubleItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
			var result = thisDefinition.CreateEnumDoublePropertyValueData(value);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// Builds value data from a raw double and a description instead of an item pointer; the export
    /// name differs from the method above only to tell the two overloads apart.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyDefinition_CreateEnumDoublePropertyValueDataByDescription(IntPtr thisEnumDoublePropertyDefinitionPtr, double lowLevelValue, IntPtr lowLevelDescription)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyDefinitionPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisDefinition = Transfer.GetFromCache<IEnumDoublePropertyDefinition>(thisIdentifier);
			var value = lowLevelValue;
			var description = Transfer.GetStringByPtr(lowLevelDescription);
			var result = thisDefinition.CreateEnumDoublePropertyValueData(value, description);
			


			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }


}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Value here is an item object, not a number, so it is returned as a session-bound pointer, and a
/// null Value comes back as 0.
/// </summary>
public class EnumDoublePropertyValue
{
    [UnmanagedCallersOnly]
    public static IntPtr EnumDoublePropertyValue_Get_Value(IntPtr thisEnumDoublePropertyValuePtr)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumDoublePropertyValuePtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var result = Transfer.GetFromCache<IEnumDoublePropertyValue>(thisIdentifier).Value;



			if (result == null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    
        
    
    
    }


}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Holds no entry points; like the double data type, it is known to native code only as a pointer.
/// </summary>
public class EnumDoublePropertyValueData
{

}
}
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Integer counterpart of EnumDoubleItem, with a getter and a setter for an int value.
/// </summary>
public class EnumIntItem
{
    [UnmanagedCallersOnly]
    public static IntPtr EnumIntItem_Get_Value(IntPtr thisEnumIntItemPtr)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntItemPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var result = Transfer.GetFromCache<IEnumIntItem>(thisIdentifier).Value;


			
			// The int goes straight into an int result struct; failure uses the matching int error
			// kind below.
			return Transfer.WrapResultToIntResultStruct(result);

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForIntResultBy(exception);
        }
    
        
    
    
    }

    /// <summary>
    /// The native int is assigned unchanged, so any range rule comes only from the API's setter,
    /// whose exception is returned as a void-kind error.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr EnumIntItem_Set_Value(IntPtr thisEnumIntItemPtr, int lowLevelValue)
    {
        try
        {
            var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumIntItemPtr);
            var session = Transfer.GetSessionBy(thisIdentifier);
            var thisItem = Transfer.GetFromCache<IEnumIntItem>(thisIdentifier);
			var value = lowLevelValue;
			
			thisItem.Value=value;


			
			return Transfer.GetVoidResult();

        }
        catch (Exception exception)
        {			
			return Transfer.GetPtrForVoidResultBy(exception);
        }
    
         
    
    
    }


}
}
