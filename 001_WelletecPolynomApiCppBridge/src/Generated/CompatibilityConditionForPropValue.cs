/*
 * Exposes the comparing conditions of a compatibility condition for a property value to native
 * code through one getter. The getter resolves the object from the pointer via its identifier,
 * session and cache. It returns zero when the property is null and otherwise the pointer built by
 * GetPtrBy, and it turns exceptions into an IntPtr error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class CompatibilityConditionForPropValue
{
	[UnmanagedCallersOnly]
	public static nint CompatibilityConditionForPropValue_Get_ComparingConditions(nint thisCompatibilityConditionForPropValuePtr)
	{
		try
		{
			var thisCompatibilityConditionForPropValue = Transfer.GetIdentifierByIdentifierPtr(thisCompatibilityConditionForPropValuePtr);
			var thisSession = Transfer.GetSessionBy(thisCompatibilityConditionForPropValue);

			var comparingConditions = Transfer.GetFromCache<ICompatibilityConditionForPropValue>(thisCompatibilityConditionForPropValue).ComparingConditions;
			if (comparingConditions is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			comparingConditions,
			thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}
}
