/*
 * Bridges native calls to an IDateTimePropertyDefinition for assigning date-time property values
 * to an owner under a contract, and for creating standalone value data. The overloads that omit
 * the use-time flag forward false in its place, and the wide-operation overloads return only a
 * void result. Methods that hand back an object keep the session from Transfer.GetSessionBy so
 * that Transfer.GetPtrBy can wrap the result for it; the others call GetSessionBy and discard its
 * value. Argument handles are resolved with Transfer.TryGetFromCache, while the definition itself
 * is resolved with Transfer.GetFromCache.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class DateTimePropertyDefinition
	{
		/// <summary>
		/// Full form of the owner-and-contract assignment: owner, contract and value come in as
		/// handles, and use-time comes in as a byte because UnmanagedCallersOnly signatures must be
		/// blittable and bool is not.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_AssignDateTimePropertyValueByOwnerAndContractAndValueAndUseTime(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue, byte lowLevelUseTime) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				// The session is kept here, not just looked up, because the returned property
				// value is wrapped for it by Transfer.GetPtrBy(result, session).
				var session = Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				// Each argument handle is first turned into an identifier and then looked up with
				// TryGetFromCache under its expected interface type.
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				// The date-time value crosses the boundary as a pointer and is converted by
				// Transfer.GetDateTimeBy.
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				var useTime = Transfer.GetBoolBy(lowLevelUseTime);
				var result = targetObject.AssignDateTimePropertyValue(owner, contract, value, useTime);
				// A null result is returned to native code as a zero pointer inside the IntPtr
				// result struct rather than being passed to GetPtrBy.
				if (result == null) {
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
			} catch (System.Exception ex) {
				// Exceptions must not propagate out of an UnmanagedCallersOnly method into the
				// native caller, so they are converted into an IntPtr-shaped error result here.
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Same as the overload above with the use-time flag fixed to false; a native caller that
		/// omits the flag gets the result of AssignDateTimePropertyValue(owner, contract, value,
		/// false).
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_AssignDateTimePropertyValueByOwnerAndContractAndValue(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				var session = Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				var result = targetObject.AssignDateTimePropertyValue(owner, contract, value, false);
				if (result == null) {
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Wide-operation variant: the target method returns nothing here, so the session value is
		/// not needed and success is reported as a void result.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_AssignDateTimePropertyValueByWideOperationAndOwnerAndContractAndValueAndUseTime(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue, byte lowLevelUseTime) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				var useTime = Transfer.GetBoolBy(lowLevelUseTime);
				targetObject.AssignDateTimePropertyValue(wideOperation, owner, contract, value, useTime);
				return Transfer.GetVoidResult();
			} catch (System.Exception ex) {
				// Failures use the void-shaped error result to match the success path.
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Wide-operation variant with use-time fixed to false, mirroring the owner-and-contract
		/// overload that omits the flag.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_AssignDateTimePropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				targetObject.AssignDateTimePropertyValue(wideOperation, owner, contract, value, false);
				return Transfer.GetVoidResult();
			} catch (System.Exception ex) {
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Assigns from a prepared value-data handle instead of a raw date and flag, such as a
		/// handle returned by the CreateDateTimePropertyValueData entry points below.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_AssignDateTimePropertyValueByOwnerAndContractAndData(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				var session = Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var data = Transfer.TryGetFromCache<IDateTimePropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
				var result = targetObject.AssignDateTimePropertyValue(owner, contract, data);
				if (result == null) {
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Builds value data from a date pointer and a use-time byte; the returned object is
		/// wrapped for the session, and a null result comes back as zero.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_CreateDateTimePropertyValueDataByUseTime(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelValue, byte lowLevelUseTime) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				var session = Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				var useTime = Transfer.GetBoolBy(lowLevelUseTime);
				var result = targetObject.CreateDateTimePropertyValueData(value, useTime);
				if (result == null) {
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Same as the previous method with use-time fixed to false.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyDefinition_CreateDateTimePropertyValueData(IntPtr thisDateTimePropertyDefinitionPtr, IntPtr lowLevelValue) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyDefinitionPtr);
				var session = Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IDateTimePropertyDefinition>(id);
				var value = Transfer.GetDateTimeBy(lowLevelValue);
				var result = targetObject.CreateDateTimePropertyValueData(value, false);
				if (result == null) {
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	}
}
