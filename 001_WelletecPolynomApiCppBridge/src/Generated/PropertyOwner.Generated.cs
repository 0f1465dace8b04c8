/*
 * Exposes the operations of an IPropertyOwner object to native callers as static entry points that
 * are reached through function pointers. Every entry point follows the same path. The caller's
 * handle pointer becomes an identifier, and that identifier yields both a session and the cached
 * owner object. Argument handles are resolved in a similar way, the owner's member is called, and
 * the outcome is packed into a result struct whose pointer is returned. Object results leave as
 * pointers created against the owner's session, booleans and enum values leave as bytes, and calls
 * without a return value produce a void result. Exceptions are caught in every entry point and
 * reported through the error builder that matches the success result's kind.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds only static entry points and no fields, so each call finds its objects again from the
/// handles it is given.
/// </summary>
public class PropertyOwner
{
	/// <summary>
	/// UnmanagedCallersOnly lets native code call this method through a function pointer and
	/// forbids calling it from C#. It also limits the signature to blittable types, so handles
	/// arrive as nint, flags as byte and options as int.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_RealizedContracts(nint thisPropertyOwnerPtr)
	{
		// The try covers the whole body because an exception that escapes an UnmanagedCallersOnly
		// method ends the process. The catch turns the exception into an error result instead.
		try
		{
			// The incoming pointer is a handle, not the managed object itself. It is first mapped
			// to the identifier under which the owner object was cached.
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			// The session comes from the owner's identifier, so any object handed back below is
			// registered in the same session as the owner that produced it.
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			// The owner itself is fetched with GetFromCache, while argument objects in later
			// methods are fetched with TryGetFromCache.
			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// Reads the RealizedContracts property. Its value decides whether a zero pointer or a
			// session pointer is returned.
			var collection = propertyOwner.RealizedContracts;

			// A null collection becomes a zero pointer inside a success result. The native side
			// can therefore tell "no collection" apart from a failure, which arrives through the
			// catch.
			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			// Uses the IntPtr-result error builder, the same result kind as the success path, so
			// the caller reads one struct type whichever branch ran.
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Follows the same flow as the RealizedContracts getter but reads AllContracts, and a null
	/// collection still maps to a zero pointer.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_AllContracts(nint thisPropertyOwnerPtr)
	{
		try
		{
			// The resolution steps here repeat in every entry point, so a change to how handles
			// map to objects must be made in each method.
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var collection = propertyOwner.AllContracts;

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Returns the owner's InheritedConcepts collection as a session pointer, or zero when the
	/// collection is null.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_InheritedConcepts(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var collection = propertyOwner.InheritedConcepts;

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Returns the AutoAppointedConcepts collection in the same way as the other collection
	/// getters.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_AutoAppointedConcepts(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var collection = propertyOwner.AutoAppointedConcepts;

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Reads the Properties property directly. The GetProperties entry points further down call the
	/// method form with an options value instead.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_Properties(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var collection = propertyOwner.Properties;

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Returns the owner's Scopes collection, or zero when it is null.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_Scopes(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var collection = propertyOwner.Scopes;

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Handles a single object rather than a collection, but uses the same null-to-zero rule and
	/// the same session-bound pointer.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Get_TileImage(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var value = propertyOwner.TileImage;

			if (value == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(value, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Takes a second handle for the contract, resolves it, and returns whatever object
	/// RealizeContract produces.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_RealizeContract(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			// The contract handle goes through the same pointer-to-identifier step as the owner
			// but is looked up with TryGetFromCache. Whatever that lookup yields is passed to the
			// owner unchanged.
			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var result = propertyOwner.RealizeContract(contract);

			// A null result from RealizeContract becomes a zero pointer. Any other result is
			// registered under the owner's session.
			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// DerealizeContract returns a boolean, so this entry point uses the byte result struct instead
	/// of a pointer result.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_DerealizeContract(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var result = propertyOwner.DerealizeContract(contract);

			// GetByteBy turns the bool into a byte for the byte result struct, and the catch below
			// uses the byte-result error builder to match.
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Queries whether the contract can be realized, without changing anything, and answers in the
	/// byte result shape.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_CanRealizeContract(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var result = propertyOwner.CanRealizeContract(contract);

			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Queries whether the contract can be derealized and returns the answer as a byte result.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_CanDerealizeContract(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var result = propertyOwner.CanDerealizeContract(contract);

			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Asks whether the owner realizes the given contract and returns the bool through the byte
	/// result struct.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Realizes(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var result = propertyOwner.Realizes(contract);

			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Options arrive as a plain int because the enum type cannot cross the native signature
	/// directly.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertiesByOptions(nint thisPropertyOwnerPtr, int lowLevelOptions)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// A C# cast from int to an enum never checks for a defined member, so any bit pattern
			// the caller sends reaches GetProperties unchanged.
			var options = (Welletec.Polynom.Api.PropertyCollectionOptions)lowLevelOptions;
			var collection = propertyOwner.GetProperties(options);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Shorthand for the options overload that passes a fixed options value instead of taking one
	/// from the caller.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetProperties(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// The same fixed value, 57348, is used by every shorthand in this class that omits
			// options, so changing it here alone would make those shorthands disagree.
			var collection = propertyOwner.GetProperties((Welletec.Polynom.Api.PropertyCollectionOptions)57348);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Takes both a context group handle and an options int and forwards both to the two-argument
	/// GetProperties.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertiesByContextGroupAndOptions(nint thisPropertyOwnerPtr, nint lowLevelContextGroup, int lowLevelOptions)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// The context group is resolved as an IBaseGroup through the same
			// identifier-then-TryGetFromCache path used for contracts.
			var contextGroup = Transfer.TryGetFromCache<Welletec.Polynom.Api.IBaseGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContextGroup));
			var options = (Welletec.Polynom.Api.PropertyCollectionOptions)lowLevelOptions;
			var collection = propertyOwner.GetProperties(contextGroup, options);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Context-group form without options, which supplies the same fixed options value as the other
	/// shorthands.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertiesByContextGroup(nint thisPropertyOwnerPtr, nint lowLevelContextGroup)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var contextGroup = Transfer.TryGetFromCache<Welletec.Polynom.Api.IBaseGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContextGroup));
			var collection = propertyOwner.GetProperties(contextGroup, (Welletec.Polynom.Api.PropertyCollectionOptions)57348);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Calls GetPropertiesOnlyFromContextGroup, a different owner method from GetProperties, with
	/// the caller's group and options.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertiesOnlyFromContextGroupByOptions(nint thisPropertyOwnerPtr, nint lowLevelContextGroup, int lowLevelOptions)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var contextGroup = Transfer.TryGetFromCache<Welletec.Polynom.Api.IBaseGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContextGroup));
			var options = (Welletec.Polynom.Api.PropertyCollectionOptions)lowLevelOptions;
			var collection = propertyOwner.GetPropertiesOnlyFromContextGroup(contextGroup, options);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Shorthand for the previous entry point that passes the fixed options value 57348.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertiesOnlyFromContextGroup(nint thisPropertyOwnerPtr, nint lowLevelContextGroup)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var contextGroup = Transfer.TryGetFromCache<Welletec.Polynom.Api.IBaseGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContextGroup));
			var collection = propertyOwner.GetPropertiesOnlyFromContextGroup(contextGroup, (Welletec.Polynom.Api.PropertyCollectionOptions)57348);

			if (collection == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collection, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Creates one property from a definition handle. Because the call has no return value, success
	/// is reported with a void result.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_CreateOwnProperty(nint thisPropertyOwnerPtr, nint lowLevelPropertyDefinition)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var propertyDefinition = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyDefinition));

			propertyOwner.CreateOwnProperty(propertyDefinition);

			// GetVoidResult carries no payload, and the catch below uses the void-result error
			// builder so both paths share one shape.
			return Transfer.GetVoidResult();
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForVoidResultBy(ex);
		}
	}

	/// <summary>
	/// Accepts several definitions through one pointer instead of one handle per definition.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_CreateOwnProperties(nint thisPropertyOwnerPtr, nint lowLevelPropertyDefinitions)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// This pointer goes to GetCollectionOfApiObjectsBy as a whole rather than through the
			// single-object identifier step used for other arguments.
			var propertyDefinitions = Transfer.GetCollectionOfApiObjectsBy<Welletec.Polynom.Api.IPropertyDefinition>(lowLevelPropertyDefinitions);

			propertyOwner.CreateOwnProperties(propertyDefinitions);

			return Transfer.GetVoidResult();
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForVoidResultBy(ex);
		}
	}

	/// <summary>
	/// Unlike CreateOwnProperty, the delete call reports a boolean, so it returns a byte result.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_DeleteOwnProperty(nint thisPropertyOwnerPtr, nint lowLevelPropertyDefinition)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var propertyDefinition = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyDefinition));

			// The bool from DeleteOwnProperty is converted with GetByteBy before it is wrapped.
			var result = propertyOwner.DeleteOwnProperty(propertyDefinition);
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Registers a dynamic property from a contract property source and returns a void result.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_AddDynamicProperty(nint thisPropertyOwnerPtr, nint lowLevelContractPropertySource)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// The local named propertyDefinition holds an IContractPropertySource, which is the
			// type requested from the cache.
			var propertyDefinition = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContractPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContractPropertySource));

			propertyOwner.AddDynamicProperty(propertyDefinition);

			return Transfer.GetVoidResult();
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForVoidResultBy(ex);
		}
	}

	/// <summary>
	/// Takes three argument handles besides the owner, and each is resolved separately.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_AssignPropertyValue(nint thisPropertyOwnerPtr, nint lowLevelDefinition, nint lowLevelContract, nint lowLevelData)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// The definition, contract and value data are each mapped from pointer to identifier
			// and then looked up with TryGetFromCache before the call.
			var propertyDefinition = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var valueData = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));

			var result = propertyOwner.AssignPropertyValue(propertyDefinition, contract, valueData);

			// The object returned by AssignPropertyValue goes back as a session pointer, or as
			// zero when it is null.
			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// The property is named by a code string instead of an object handle.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertyValue(nint thisPropertyOwnerPtr, nint lowLevelPropDefCode)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// GetStringByPtr reads the code from native memory. This is the only argument here
			// that is not a cached object.
			var propDefCode = Transfer.GetStringByPtr(lowLevelPropDefCode);

			var result = propertyOwner.GetPropertyValue(propDefCode);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Full lookup form that takes a code string, a contract handle and an ignore-events flag.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertyByPropDefCodeAndContractAndIgnoreEvents(nint thisPropertyOwnerPtr, nint lowLevelPropDefCode, nint lowLevelContract, byte lowLevelIgnoreEvents)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var propDefCode = Transfer.GetStringByPtr(lowLevelPropDefCode);
			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			// The flag travels as a byte because bool is not blittable, and GetBoolBy converts it
			// back before the call.
			var ignoreEvents = Transfer.GetBoolBy(lowLevelIgnoreEvents);

			var result = propertyOwner.GetProperty(propDefCode, contract, ignoreEvents);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Short form of the code lookup with no contract and with events not ignored.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertyByPropDefCode(nint thisPropertyOwnerPtr, nint lowLevelPropDefCode)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var propDefCode = Transfer.GetStringByPtr(lowLevelPropDefCode);

			// The cast gives the null literal the IContract type, and false is passed for
			// ignoreEvents, matching the defaults this entry point stands for.
			var result = propertyOwner.GetProperty(propDefCode, (Welletec.Polynom.Api.IContract?)null, false);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Looks a property up by a qualifier object instead of a code string and honours the caller's
	/// ignore-events byte.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertyByPropertyQualifierAndIgnoreEvents(nint thisPropertyOwnerPtr, nint lowLevelPropertyQualifier, byte lowLevelIgnoreEvents)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// The qualifier is resolved as an IPropertyQualifier through the same
			// identifier-then-TryGetFromCache path.
			var propertyQualifier = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier));
			var ignoreEvents = Transfer.GetBoolBy(lowLevelIgnoreEvents);

			var result = propertyOwner.GetProperty(propertyQualifier, ignoreEvents);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Short form of the qualifier lookup that always passes false for ignoreEvents.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetPropertyByPropertyQualifier(nint thisPropertyOwnerPtr, nint lowLevelPropertyQualifier)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var propertyQualifier = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier));

			var result = propertyOwner.GetProperty(propertyQualifier, false);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Returns the owner's realization object for the given contract, or zero when
	/// GetContractRealization yields null.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetContractRealization(nint thisPropertyOwnerPtr, nint lowLevelContract)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));

			var result = propertyOwner.GetContractRealization(contract);

			if (result == null)
				return Transfer.WrapResultToIntPtrResultStruct(0);
			else
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	/// <summary>
	/// Returns the owner's protection as a byte result instead of a pointer.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_GetProtection(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

			// The enum returned by GetProtection is narrowed to a byte by a plain cast so it fits
			// the byte result struct.
			return Transfer.WrapResultToByteResultStruct((byte)propertyOwner.GetProtection());
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	/// <summary>
	/// Runs the owner's Evaluate and reports only success or failure through the void result shape.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_Evaluate(nint thisPropertyOwnerPtr)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			propertyOwner.Evaluate();

			return Transfer.GetVoidResult();
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForVoidResultBy(ex);
		}
	}

	/// <summary>
	/// Checks whether the given value data would be valid under uniqueness for the definition and
	/// contract, and returns the answer as a byte.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint PropertyOwner_IsValueValidByUniqueness(nint thisPropertyOwnerPtr, nint lowLevelDefinition, nint lowLevelContract, nint lowLevelValueData)
	{
		try
		{
			var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerPtr);
			var session = Transfer.GetSessionBy(propertyOwnerIdentifier);

			var propertyOwner = Transfer.GetFromCache<Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);
			// All three arguments are resolved in the same order as in AssignPropertyValue, so the
			// two entry points accept the same kind of handles.
			var propertyDefinition = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
			var contract = Transfer.TryGetFromCache<Welletec.Polynom.Api.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
			var valueData = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValueData));

			// The bool from IsValueValidByUniqueness passes through GetByteBy and then into the
			// byte result struct.
			var result = propertyOwner.IsValueValidByUniqueness(propertyDefinition, contract, valueData);

			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}
}
