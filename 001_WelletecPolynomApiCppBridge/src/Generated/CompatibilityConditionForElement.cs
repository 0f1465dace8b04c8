/*
 * Gives native code read and write access to the element of a compatibility condition for an
 * element. The getter returns the element's pointer, or zero when it is unset. The setter resolves
 * both the condition and the new value from their pointers and assigns the value to the cached
 * object. Both catch every exception and report it through the result variant matching their
 * return shape, pointer or void.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class CompatibilityConditionForElement
{
	[UnmanagedCallersOnly]
	public static nint CompatibilityConditionForElement_Get_Element(nint thisCompatibilityConditionForElementPtr)
	{
		try
		{
			var thisCompatibilityConditionForElement = Transfer.GetIdentifierByIdentifierPtr(thisCompatibilityConditionForElementPtr);
			var thisSession = Transfer.GetSessionBy(thisCompatibilityConditionForElement);

			var element = Transfer.GetFromCache<ICompatibilityConditionForElement>(thisCompatibilityConditionForElement).Element;
			if (element is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			element,
			thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}

	[UnmanagedCallersOnly]
	public static nint CompatibilityConditionForElement_Set_Element(nint thisCompatibilityConditionForElementPtr, nint lowLevelValue)
	{
		try
		{
			var thisCompatibilityConditionForElement = Transfer.GetIdentifierByIdentifierPtr(thisCompatibilityConditionForElementPtr);
			var thisSession = Transfer.GetSessionBy(thisCompatibilityConditionForElement);
			var compatibilityConditionForElement = Transfer.GetFromCache<ICompatibilityConditionForElement>(thisCompatibilityConditionForElement);

			// The new value is fetched with TryGetFromCache and assigned unchanged, so whatever
			// that lookup yields becomes the Element.
			var value = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));

			compatibilityConditionForElement.Element = value;
			// With nothing to return, success is reported through GetVoidResult, paired with
			// GetPtrForVoidResultBy on failure.
			return Transfer.GetVoidResult();
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForVoidResultBy(ex);
		}
	}
}
