/*
 * Gives native callers read access to the compare-operations metadata of a comparing-condition
 * definition metadata object. It follows the identifier, session and cache lookup pattern, and
 * exceptions are turned into an IntPtr error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ComparingConditionDefinitionMetadata
{
	[UnmanagedCallersOnly]
	public static nint ComparingConditionDefinitionMetadata_Get_CompareOperationsMetadata(nint thisComparingConditionDefinitionMetadataPtr)
	{
		try
		{
			var thisComparingConditionDefinitionMetadata = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionMetadataPtr);
			var thisSession = Transfer.GetSessionBy(thisComparingConditionDefinitionMetadata);

			// This property is a collection, so it goes through GetPtrByCollectionOfApiObjects
			// with the session instead of the single-object GetPtrBy, and no zero shortcut is
			// taken.
			return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(
				Transfer.GetFromCache<IComparingConditionDefinitionMetadata>(thisComparingConditionDefinitionMetadata).CompareOperationsMetadata,
				thisSession));
		}
		catch (Exception ex)
		{
			return Transfer.GetPtrForIntPtrResultBy(ex);
		}
	}
}
