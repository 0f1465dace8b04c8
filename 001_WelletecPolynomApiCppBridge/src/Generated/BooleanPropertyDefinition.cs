/*
 * Lets native code assign boolean property values through a cached definition and create
 * standalone boolean value data. Each entry point decodes the definition's identifier, resolves
 * its session and fetches the definition from the cache. It resolves the owner, contract, wide
 * operation or data through the cache and converts the incoming byte to a bool. It then calls the
 * definition and wraps the outcome in a pointer or void result.
 */
using Welletec.Polynom.Api;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;


public class BooleanPropertyDefinition
{
	/// <summary>
	/// The value arrives as a byte because bool is not blittable and cannot appear in an
	/// UnmanagedCallersOnly signature.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BooleanPropertyDefinition_AssignBooleanPropertyValueByOwnerAndContractAndValue(IntPtr thisBooleanPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, byte lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBooleanPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBooleanPropertyDefinition currentObject = GetFromCache<IBooleanPropertyDefinition>(id);
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			// GetBoolBy turns the native byte back into a bool before the definition sees it.
			bool value = GetBoolBy(lowLevelValue);
			IBooleanPropertyValue definedResult = currentObject.AssignBooleanPropertyValue(owner, contract, value);
			if (definedResult == null)
			{
				return WrapResultToIntPtrResultStruct(IntPtr.Zero);
			}
			else
			{
				// A non-null value is returned as a pointer made for the definition's session; a
				// null value gives a zero pointer in a successful result.
				return WrapResultToIntPtrResultStruct(definedResult.GetPtrBy(session));
			}
		}
		catch (Exception e)
		{
			// The catch is required because an exception leaving an UnmanagedCallersOnly method
			// would terminate the process.
			return e.GetPtrForIntPtrResultBy();
		}
	}

	/// <summary>
	/// The wide operation variant returns no value, so success is GetVoidResult and errors take the
	/// void error form.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BooleanPropertyDefinition_AssignBooleanPropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisBooleanPropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, byte lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBooleanPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBooleanPropertyDefinition currentObject = GetFromCache<IBooleanPropertyDefinition>(id);
			IWideOperation wideOperation = TryGetFromCache<IWideOperation>(GetIdentifierByIdentifierPtr(lowLevelWideOperation));
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			bool value = GetBoolBy(lowLevelValue);
			currentObject.AssignBooleanPropertyValue(wideOperation, owner, contract, value);
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	/// <summary>
	/// Reads the value from cached value data instead of a byte, so no GetBoolBy conversion happens
	/// here.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BooleanPropertyDefinition_AssignBooleanPropertyValueByOwnerAndContractAndData(IntPtr thisBooleanPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBooleanPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBooleanPropertyDefinition currentObject = GetFromCache<IBooleanPropertyDefinition>(id);
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			IBooleanPropertyValueData data = TryGetFromCache<IBooleanPropertyValueData>(GetIdentifierByIdentifierPtr(lowLevelData));
			IBooleanPropertyValue definedResult = currentObject.AssignBooleanPropertyValue(owner, contract, data);
			if (definedResult == null)
			{
				return WrapResultToIntPtrResultStruct(IntPtr.Zero);
			}
			else
			{
				return WrapResultToIntPtrResultStruct(definedResult.GetPtrBy(session));
			}
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}

	/// <summary>
	/// Creates value data without assigning it to an owner; the result can be handed to the data
	/// overload.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BooleanPropertyDefinition_CreateBooleanPropertyValueData(IntPtr thisBooleanPropertyDefinitionPtr, byte lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBooleanPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBooleanPropertyDefinition currentObject = GetFromCache<IBooleanPropertyDefinition>(id);
			bool value = GetBoolBy(lowLevelValue);
			IBooleanPropertyValueData definedResult = currentObject.CreateBooleanPropertyValueData(value);
			if (definedResult == null)
			{
				return WrapResultToIntPtrResultStruct(IntPtr.Zero);
			}
			else
			{
				return WrapResultToIntPtrResultStruct(definedResult.GetPtrBy(session));
			}
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}
}
