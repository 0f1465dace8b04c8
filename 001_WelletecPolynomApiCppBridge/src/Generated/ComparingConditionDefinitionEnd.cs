/*
 * Exposes a comparing-condition definition end to native callers through static entry points that
 * take pointers and return a pointer-sized result. Every entry point takes the same path: turn the
 * incoming pointer into an identifier, find its session, fetch the cached
 * IComparingConditionDefinitionEnd, then read a property or call a method on it. The getters
 * return a pointer to the linked object, or zero when it is null. The three property-qualifier
 * operations return a boolean packed into a byte result. Any exception is caught and converted
 * into an error result instead of escaping.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ComparingConditionDefinitionEnd
{
	/// <summary>
	/// UnmanagedCallersOnly lets native code call this through a function pointer but not managed
	/// code. An exception escaping such a method cannot be handled by the native caller, which is
	/// why every body here is wrapped in try/catch.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_Get_ComparingConditionDefinition(nint thisComparingConditionDefinitionEndPtr)
	{
		try
		{
			// The identifier obtained here is the key for both the session lookup and the cache
			// lookup, so it must be resolved first.
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);

			var comparingConditionDefinition = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd).ComparingConditionDefinition;
			// A null property is reported as a successful result carrying zero, so the native side
			// sees a null pointer rather than an error.
			if (comparingConditionDefinition is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			comparingConditionDefinition,
			thisSession));
		}
		catch (Exception ex)
		{
			// Errors use the IntPtr-result variant, pairing with the success path's
			// WrapResultToIntPtrResultStruct.
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_Get_PropertyQualifiers(nint thisComparingConditionDefinitionEndPtr)
	{
		try
		{
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);

			var propertyQualifiers = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd).PropertyQualifiers;
			if (propertyQualifiers is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			propertyQualifiers,
			thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_Get_LinkDefinitionEnd(nint thisComparingConditionDefinitionEndPtr)
	{
		try
		{
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);

			var linkDefinitionEnd = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd).LinkDefinitionEnd;
			if (linkDefinitionEnd is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			linkDefinitionEnd,
			thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_AddPropertyQualifier(nint thisComparingConditionDefinitionEndPtr, nint lowLevelPropertyQualifier)
	{
		try
		{
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);
			var comparingConditionDefinitionEnd = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd);

			// The qualifier argument is looked up with TryGetFromCache, while this object itself
			// goes through GetFromCache. Whatever TryGetFromCache returns is passed on to
			// AddPropertyQualifier unchanged.
			var propertyQualifier = Transfer.TryGetFromCache<IPropertyQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier));

			// The boolean outcome is converted with GetByteBy and wrapped as a byte result, so the
			// native caller reads a byte rather than a pointer.
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(comparingConditionDefinitionEnd.AddPropertyQualifier(propertyQualifier)));
		}
		catch (Exception ex)
		{
			// The byte-result error variant is used here to pair with the byte success result
			// above.
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_CanAddPropertyQualifier(nint thisComparingConditionDefinitionEndPtr, nint lowLevelPropertyQualifier)
	{
		try
		{
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);
			var comparingConditionDefinitionEnd = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd);

			var propertyQualifier = Transfer.TryGetFromCache<IPropertyQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier));

			// The argument is handled the same way as in AddPropertyQualifier; only the method
			// invoked differs, and its boolean answer travels back as a byte in the same way.
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(comparingConditionDefinitionEnd.CanAddPropertyQualifier(propertyQualifier)));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionEnd_RemovePropertyQualifier(nint thisComparingConditionDefinitionEndPtr, nint lowLevelPropertyQualifier)
	{
		try
		{
			var thisComparingConditionDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionEndPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionEnd);
			var comparingConditionDefinitionEnd = Transfer.GetFromCache<IComparingConditionDefinitionEnd>(thisComparingConditionDefinitionEnd);

			var propertyQualifier = Transfer.TryGetFromCache<IPropertyQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier));

			// Remove mirrors Add: the qualifier resolved through TryGetFromCache is passed as is,
			// and the boolean result comes back as a byte.
			return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(comparingConditionDefinitionEnd.RemovePropertyQualifier(propertyQualifier)));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForByteResultBy(ex);
		}
	}
}
