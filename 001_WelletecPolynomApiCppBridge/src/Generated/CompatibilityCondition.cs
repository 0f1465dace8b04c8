/*
 * Lets native code read two linked parts of a compatibility condition: its link definition end and
 * its comparing conditions. Both getters turn the incoming pointer into an identifier and use it
 * to find the session and fetch the cached ICompatibilityCondition. They return either the
 * property's pointer or zero when it is null. Exceptions are caught and returned as IntPtr error
 * results.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class CompatibilityCondition
{
	[UnmanagedCallersOnly]
	public static nint CompatibilityCondition_Get_LinkDefinitionEnd(nint thisCompatibilityConditionPtr)
	{
		try
		{
			var thisCompatibilityCondition = Transfer.GetIdentifierByIdentifierPtr(thisCompatibilityConditionPtr);
			var thisSession = Transfer.GetSessionBy(thisCompatibilityCondition);

			var linkDefinitionEnd = Transfer.GetFromCache<ICompatibilityCondition>(thisCompatibilityCondition).LinkDefinitionEnd;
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
	public static nint CompatibilityCondition_Get_ComparingConditions(nint thisCompatibilityConditionPtr)
	{
		try
		{
			var thisCompatibilityCondition = Transfer.GetIdentifierByIdentifierPtr(thisCompatibilityConditionPtr);
			var thisSession = Transfer.GetSessionBy(thisCompatibilityCondition);

			// ComparingConditions is converted with GetPtrBy like a single object, not with
			// GetPtrByCollectionOfApiObjects, so its conversion is left to that overload.
			var comparingConditions = Transfer.GetFromCache<ICompatibilityCondition>(thisCompatibilityCondition).ComparingConditions;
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
