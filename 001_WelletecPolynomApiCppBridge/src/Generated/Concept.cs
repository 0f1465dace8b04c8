/*
 * Exposes the members of a cached Welletec.Polynom.Api.IConcept to native code as
 * UnmanagedCallersOnly entry points that take and return nint handles. Each entry point turns the
 * receiver handle into an identifier through Manual.Transfer, looks up the session for that
 * identifier, and takes the concept from the cache. It then converts any further arguments from
 * their own handles or raw values and calls the API member. Results are turned back into handles
 * using the same session and wrapped in a result struct. Every entry point catches all exceptions
 * and converts them into an error result of the same kind as its success result, so nothing is
 * thrown across the native boundary.
 */
using System;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Holds only static entry points and no fields, so each call resolves the concept, its session
	/// and its arguments through Manual.Transfer again instead of keeping any state between calls.
	/// </summary>
	public class Concept
	{
		/// <summary>
		/// Returns the concept's PropertySources collection as a wrapped handle. It is the template
		/// for the getters below: resolve the receiver, read the property, return a zero handle for
		/// null, and otherwise convert the value with the receiver's session.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_PropertySources(nint thisConceptPtr)
		{
			// The catch-all is needed because an exception cannot propagate out of an
			// UnmanagedCallersOnly method into native frames; the runtime would terminate the
			// process instead.
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				// The session is fetched before the property is read so that GetPtrBy can create
				// the result handle in the same session as the receiver.
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).PropertySources;

				// A null collection is reported as a successful result carrying a zero handle, not
				// as an error, so the native side must check for zero as well as for failure.
				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				// The error path uses the IntPtr-result variant so that the native caller decodes
				// failures in the same result layout as successes.
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Same pattern as Concept_Get_PropertySources, applied to the Appointers collection.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_Appointers(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).Appointers;

				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Returns the parent concept. A concept without a SuperConcept yields a wrapped zero
		/// handle rather than an error.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_SuperConcept(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var apiObject = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).SuperConcept;

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Same pattern, applied to the direct SubConcepts collection.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_SubConcepts(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).SubConcepts;

				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Same pattern, applied to the ConceptPropertySources collection.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_ConceptPropertySources(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).ConceptPropertySources;

				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Unlike the other getters, this one has no null check, and it converts the Statistic
		/// value with GetPtrByCollectionOfApiObjects instead of GetPtrBy. A null Statistic
		/// therefore goes straight to that helper.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_Statistic(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrByCollectionOfApiObjects(Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).Statistic, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Same pattern, applied to AllSuperConcepts, the transitive counterpart of SuperConcept.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_AllSuperConcepts(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).AllSuperConcepts;

				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Same pattern, applied to AllSubConcepts, the transitive counterpart of SubConcepts.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_Get_AllSubConcepts(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);

				var collection = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier).AllSubConcepts;

				if (collection == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(collection, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// This and the next two entry points all call GetConceptPropertySource. The C# compiler
		/// chooses the overload from the static type of the argument: IPropertySource here,
		/// IPropertyDefinition and string below.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_GetConceptPropertySourceByPropertySource(nint thisConceptPtr, nint lowLevelPropertySource)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				// The argument is resolved with TryGetFromCache, while the receiver uses
				// GetFromCache. What the concept receives for an unknown argument handle depends
				// on that helper.
				var propertySource = Manual.Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertySource>(Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertySource));
				var apiObject = thisConcept.GetConceptPropertySource(propertySource);

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Looks up the concept property source by property definition. The argument is resolved
		/// from its handle in the same way as the property source above.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_GetConceptPropertySourceByPropertyDefinition(nint thisConceptPtr, nint lowLevelPropertyDefinition)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				var propertyDefinition = Manual.Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyDefinition>(Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyDefinition));
				var apiObject = thisConcept.GetConceptPropertySource(propertyDefinition);

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Looks up the concept property source by property definition code. The code arrives as a
		/// native string pointer rather than an object handle.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_GetConceptPropertySourceByPropDefCode(nint thisConceptPtr, nint lowLevelPropDefCode)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				// The string is converted from the native pointer before the API call, so a
				// failure here goes to the catch block.
				var propDefCode = Manual.Transfer.GetStringByPtr(lowLevelPropDefCode);
				var apiObject = thisConcept.GetConceptPropertySource(propDefCode);

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// The boolean answer travels as a byte. GetByteBy converts it and the byte result struct
		/// wraps it, and the catch block uses the matching byte-result error variant.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_IsKindOf(nint thisConceptPtr, nint lowLevelOtherConcept)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				var otherConcept = Manual.Transfer.TryGetFromCache<Welletec.Polynom.Api.IConcept>(Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherConcept));
				var result = thisConcept.IsKindOf(otherConcept);

				return Manual.Transfer.WrapResultToByteResultStruct(Manual.Transfer.GetByteBy(result));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForByteResultBy(exception);
			}			
		}
		/// <summary>
		/// Returns the concept appointed for the given group, resolving the group from its handle.
		/// A null answer becomes a wrapped zero handle.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_GetAppointedConcept(nint thisConceptPtr, nint lowLevelGroup)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				var group = Manual.Transfer.TryGetFromCache<Welletec.Polynom.Api.IGroup>(Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelGroup));
				var apiObject = thisConcept.GetAppointedConcept(group);

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Creates a sub-concept with every creation parameter supplied by the native caller. The
		/// strings and the optional id come from pointers, and the storage type comes as a raw
		/// byte.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_CreateSubConceptByCodeAndDescriptionAndIdAndStorageType(nint thisConceptPtr, nint lowLevelName, nint lowLevelCode, nint lowLevelDescription, nint lowLevelId, byte lowLevelStorageType)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				var name = Manual.Transfer.GetStringByPtr(lowLevelName);
				var code = Manual.Transfer.GetStringByPtr(lowLevelCode);
				var description = Manual.Transfer.GetStringByPtr(lowLevelDescription);
				// The id is nullable, so the API receives a Guid? and can tell an absent id from a
				// given one.
				var id = Manual.Transfer.GetNullableGuidByPtr(lowLevelId);
				// A C# cast from byte to enum does not range-check, so any byte value, including
				// ones with no named ObjectStorageType member, reaches CreateSubConcept unchanged.
				var storageType = (Welletec.Polynom.Api.ObjectStorageType)lowLevelStorageType;
				var apiObject = thisConcept.CreateSubConcept(name, code, description, id, storageType);

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Short form that takes only the name. Code, description and id are passed as null, and
		/// the storage type is the enum's zero value.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_CreateSubConcept(nint thisConceptPtr, nint lowLevelName)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				var connection = Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);
				var name = Manual.Transfer.GetStringByPtr(lowLevelName);
				// Named arguments pin each default to its parameter. Reordering the API's
				// parameters will not silently swap the values here.
				var apiObject = thisConcept.CreateSubConcept(name: name, code: default(System.String), description: default(System.String), id: default(System.Guid?), storageType: default(Welletec.Polynom.Api.ObjectStorageType));

				if (apiObject == null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct(default(nint));
				}

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(apiObject, connection));
			}
			catch (Exception exception)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
			}			
		}
		/// <summary>
		/// Deletes the concept together with its sub-concepts and returns a void result, since
		/// there is no value to hand back.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		public static nint Concept_DeleteWithSubConcepts(nint thisConceptPtr)
		{
			try
			{
				var thisConceptIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(thisConceptPtr);
				// The session lookup still runs here in the same order as in the other entry
				// points, although its result is not used in this method.
				Manual.Transfer.GetSessionBy(thisConceptIdentifier);
				var thisConcept = Manual.Transfer.GetFromCache<Welletec.Polynom.Api.IConcept>(thisConceptIdentifier);

				thisConcept.DeleteWithSubConcepts();

				return Manual.Transfer.GetVoidResult();
			}
			catch (Exception exception)
			{
				// Failures use the void-result error variant so that the native caller reads them
				// in the same layout as GetVoidResult.
				return Manual.Transfer.GetPtrForVoidResultBy(exception);
			}			
		}
	}
}
