/*
 * Lets native code assign binary property values through a cached definition and create standalone
 * binary value data. Each entry point decodes the definition's identifier, resolves its session
 * and fetches the definition from the cache. It then resolves every object argument through the
 * cache and copies the byte buffer with GetByteArrayByPtr. Finally it calls the definition and
 * wraps the outcome in a result struct.
 */
using Welletec.Polynom.Api;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;


public class BinaryPropertyDefinition
{
	/// <summary>
	/// UnmanagedCallersOnly allows only blittable parameters, so the owner, contract, byte buffer
	/// and result all cross as IntPtr.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BinaryPropertyDefinition_AssignBinaryPropertyValueByOwnerAndContractAndValue(IntPtr thisBinaryPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBinaryPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBinaryPropertyDefinition currentObject = GetFromCache<IBinaryPropertyDefinition>(id);
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			byte[] value = GetByteArrayByPtr(lowLevelValue);
			// A returned value is converted with GetPtrBy for the session looked up from the
			// definition, not from the owner or contract.
			IBinaryPropertyValue definedResult = currentObject.AssignBinaryPropertyValue(owner, contract, value);
			// A null value becomes a zero pointer in a successful result; only a thrown exception
			// produces an error result.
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
	/// Takes a wide operation as an extra first argument and returns nothing, so success comes from
	/// GetVoidResult and failure from the void error form.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BinaryPropertyDefinition_AssignBinaryPropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisBinaryPropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBinaryPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBinaryPropertyDefinition currentObject = GetFromCache<IBinaryPropertyDefinition>(id);
			IWideOperation wideOperation = TryGetFromCache<IWideOperation>(GetIdentifierByIdentifierPtr(lowLevelWideOperation));
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			byte[] value = GetByteArrayByPtr(lowLevelValue);
			currentObject.AssignBinaryPropertyValue(wideOperation, owner, contract, value);
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	/// <summary>
	/// Takes a value data object looked up in the cache in place of a raw byte buffer; otherwise it
	/// matches the first overload.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BinaryPropertyDefinition_AssignBinaryPropertyValueByOwnerAndContractAndData(IntPtr thisBinaryPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBinaryPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBinaryPropertyDefinition currentObject = GetFromCache<IBinaryPropertyDefinition>(id);
			IPropertyValueOwner owner = TryGetFromCache<IPropertyValueOwner>(GetIdentifierByIdentifierPtr(lowLevelOwner));
			IContract contract = TryGetFromCache<IContract>(GetIdentifierByIdentifierPtr(lowLevelContract));
			IBinaryPropertyValueData data = TryGetFromCache<IBinaryPropertyValueData>(GetIdentifierByIdentifierPtr(lowLevelData));
			IBinaryPropertyValue definedResult = currentObject.AssignBinaryPropertyValue(owner, contract, data);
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
	/// Builds value data from a byte buffer without assigning it to any owner; the result is typed
	/// as the same data interface the data overload reads back from the cache.
	/// </summary>
	[UnmanagedCallersOnly]
	public static IntPtr BinaryPropertyDefinition_CreateBinaryPropertyValueData(IntPtr thisBinaryPropertyDefinitionPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBinaryPropertyDefinitionPtr);
			ISession session = GetSessionBy(id);
			IBinaryPropertyDefinition currentObject = GetFromCache<IBinaryPropertyDefinition>(id);
			byte[] value = GetByteArrayByPtr(lowLevelValue);
			IBinaryPropertyValueData definedResult = currentObject.CreateBinaryPropertyValueData(value);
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
			// Errors use the pointer-result form, matching the success path of this entry point.
			return e.GetPtrForIntPtrResultBy();
		}
	}
}
