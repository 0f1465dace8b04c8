/*
 * Exposes the property value of a comparing condition for a property value to native code through
 * one getter. The getter resolves the object from its pointer, session and cache, returns the
 * value's pointer, and reports exceptions as an IntPtr error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ComparingConditionForPropValue
{
	[UnmanagedCallersOnly]
	public static nint ComparingConditionForPropValue_Get_PropertyValue(nint thisComparingConditionForPropValuePtr)
	{
		try
		{
			var thisComparingConditionForPropValue = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionForPropValuePtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionForPropValue);

			var propertyValue = Transfer.GetFromCache<IComparingConditionForPropValue>(thisComparingConditionForPropValue).PropertyValue;
			// A null PropertyValue comes back as a successful zero result, not as an error.
			if (propertyValue is null)
			{
				return Transfer.WrapResultToIntPtrResultStruct(0);
			}

			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(
			propertyValue,
			thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}
}
