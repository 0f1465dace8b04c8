/*
 * Exposes one enum-with-description property definition to native callers. Each static entry point
 * receives identifier pointers and turns them into identifiers. It then looks up the owning
 * session and the cached definition object, forwards the call and hands back a pointer to a result
 * structure. Returned objects become pointers in the same session as the definition, and a null
 * result becomes a zero pointer inside the wrapper. Every entry point catches all exceptions and
 * turns them into the matching error result, so none reaches the native caller.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Enums;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class EnumWithDescriptionPropertyDefinition
	{
		#region Properties
		/// <summary>
		/// Reads the Items property. The caller gets a wrapped zero pointer when the collection is
		/// null, otherwise a pointer made for it in the definition's session.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EnumWithDescriptionPropertyDefinition_Get_Items(IntPtr thisEnumWithDescriptionPropertyDefinitionPtr)
		{
			// The try block is required because an exception leaving a method marked
			// UnmanagedCallersOnly cannot be caught by the native caller and ends the process.
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionPropertyDefinitionPtr);
				// The session is looked up before the call so that GetPtrBy can later produce the
				// result pointer in the definition's session.
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				// The target is resolved with GetFromCache, while the argument pointers in the
				// other entry points go through TryGetFromCache.
				var thisObject = Transfer.GetFromCache<ApiCS.IEnumWithDescriptionPropertyDefinition>(thisIdentifier);
				var resultValue = thisObject.Items;
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				// Turns the exception into the pointer-result form, matching what
				// WrapResultToIntPtrResultStruct returns on success.
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		#endregion
		#region Methods
		/// <summary>
		/// Assigns an item to the property for the given owner and contract. It returns a pointer
		/// to the resulting object, or a wrapped zero pointer if the call yields null.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EnumWithDescriptionPropertyDefinition_AssignEnumWithDescriptionPropertyValueByOwnerAndContractAndValue(IntPtr thisEnumWithDescriptionPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionPropertyDefinitionPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEnumWithDescriptionPropertyDefinition>(thisIdentifier);
				// Each argument pointer goes through the same identifier conversion as the target,
				// then TryGetFromCache with its expected interface type.
				var owner = Transfer.TryGetFromCache<ApiCS.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<ApiCS.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var value = Transfer.TryGetFromCache<ApiCS.IEnumWithDescriptionItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
				var resultValue = thisObject.AssignEnumWithDescriptionPropertyValue(owner, contract, value);
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary>
		/// This variant also takes a wide operation. The overload it calls returns nothing, so
		/// success is reported with GetVoidResult and failures with the void-result error form.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EnumWithDescriptionPropertyDefinition_AssignEnumWithDescriptionPropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisEnumWithDescriptionPropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionPropertyDefinitionPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEnumWithDescriptionPropertyDefinition>(thisIdentifier);
				var wideOperation = Transfer.TryGetFromCache<ApiCS.IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
				var owner = Transfer.TryGetFromCache<ApiCS.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<ApiCS.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var value = Transfer.TryGetFromCache<ApiCS.IEnumWithDescriptionItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
				thisObject.AssignEnumWithDescriptionPropertyValue(wideOperation, owner, contract, value);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}

		/// <summary>
		/// Works like the owner, contract and value variant, but the assigned content arrives as a
		/// property value data object instead of an item.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EnumWithDescriptionPropertyDefinition_AssignEnumWithDescriptionPropertyValueByOwnerAndContractAndData(IntPtr thisEnumWithDescriptionPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionPropertyDefinitionPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEnumWithDescriptionPropertyDefinition>(thisIdentifier);
				var owner = Transfer.TryGetFromCache<ApiCS.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<ApiCS.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var data = Transfer.TryGetFromCache<ApiCS.IEnumWithDescriptionPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
				var resultValue = thisObject.AssignEnumWithDescriptionPropertyValue(owner, contract, data);
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary>
		/// Builds a value data object from one item without assigning it. The returned pointer can
		/// then be passed as the data argument of the data-based assign entry point.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EnumWithDescriptionPropertyDefinition_CreateEnumWithDescriptionPropertyValueData(IntPtr thisEnumWithDescriptionPropertyDefinitionPtr, IntPtr lowLevelValue)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionPropertyDefinitionPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEnumWithDescriptionPropertyDefinition>(thisIdentifier);
				var value = Transfer.TryGetFromCache<ApiCS.IEnumWithDescriptionItem>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
				var resultValue = thisObject.CreateEnumWithDescriptionPropertyValueData(value);
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		#endregion
	}
}
