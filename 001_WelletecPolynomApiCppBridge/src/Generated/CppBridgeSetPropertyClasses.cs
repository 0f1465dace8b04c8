/*
 * Exports the set-property API to native callers: each static entry point turns a pointer into an
 * object identifier, finds the session and cached object for that identifier, calls one member,
 * and wraps the outcome in a result struct pointer. Objects returned to the native side are
 * registered with the receiver's session through GetPtrBy. Plain strings and string sets are
 * converted with their own Transfer helpers. SetPropertyDefinitionItem and SetPropertyValue export
 * no entry points.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Common;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Определение множественного свойства
	/// </summary>
	public class SetPropertyDefinition
	{
		/// <summary>
		/// Значения
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_Get_Items(IntPtr thisSetPropertyDefinitionPtr)
		{
			// Every exception from lookup or from the wrapped call is caught and turned into an
			// error result. Letting a managed exception escape an UnmanagedCallersOnly method
			// would terminate the process rather than reach the native caller.
			try
			{
				// The receiver is resolved in a fixed order: identifier from the pointer, then the
				// session for that identifier, then the typed object from the cache. The session
				// is kept so that any object handed back can be tied to the same session.
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				var items = thisSetPropertyDefinition.Items;
				// A null Items collection becomes an IntPtr.Zero payload inside a success result,
				// so native code must tell "no items" apart from an error result.
				if (items is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(items, thisSetPropertyDefinitionSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary>
		/// Добавляет новый альтернативный вариант
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_AddItem(IntPtr thisSetPropertyDefinitionPtr, 
																IntPtr lowLevelItem)
		{
			try
			{
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				// The native string argument is converted to a managed string before AddItem. The
				// new item is then returned as a session-bound pointer, or zero if AddItem
				// returned null.
				var itemLowElement = Transfer.GetStringByPtr(lowLevelItem);
				var result = thisSetPropertyDefinition.AddItem(itemLowElement);
				
				if (result is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, thisSetPropertyDefinitionSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Присвоить значения владельцу и контракту без транзакции
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_AssignSetPropertyValueByOwnerAndContractAndValue(IntPtr thisSetPropertyDefinitionPtr, 
																													IntPtr lowLevelOwner, 
																													IntPtr lowLevelContract, 
																													IntPtr lowLevelValue)
		{
			try
			{
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				// Arguments are resolved with TryGetFromCache, while the receiver uses
				// GetFromCache. How a missing or unresolvable owner or contract is handled is
				// therefore left to that helper and to AssignSetPropertyValue.
				var ownerLowElement = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contractLowElement = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				// The value arrives as a native string set and is converted with
				// GetSetOfStringsBy, not looked up in the cache.
				var valueLowElement = Transfer.GetSetOfStringsBy(lowLevelValue);
				var result = thisSetPropertyDefinition.AssignSetPropertyValue(ownerLowElement, contractLowElement, valueLowElement);
				
				if (result is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, thisSetPropertyDefinitionSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Присвоить значения в рамках переданного WideOperation'а
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_AssignSetPropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisSetPropertyDefinitionPtr, 
																													IntPtr lowLevelWideOperation, 
																													IntPtr lowLevelOwner, 
																													IntPtr lowLevelContract, 
																													IntPtr lowLevelValue)
		{
			try
			{
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				var wideOperationLowElement = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
				var ownerLowElement = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contractLowElement = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				var valueLowElement = Transfer.GetSetOfStringsBy(lowLevelValue);
				// This overload's return value is not used. The native side receives only a void
				// success result or the caught exception.
				thisSetPropertyDefinition.AssignSetPropertyValue(wideOperationLowElement, ownerLowElement, contractLowElement, valueLowElement);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Присвоить значения владельцу и контракту без транзакции
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_AssignSetPropertyValueByOwnerAndContractAndData(IntPtr thisSetPropertyDefinitionPtr, 
																									IntPtr lowLevelOwner, 
																									IntPtr lowLevelContract, 
																									IntPtr lowLevelData)
		{
			try
			{
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				var ownerLowElement = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
				var contractLowElement = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
				// Unlike the string-set overload, the value here is a cached ISetPropertyValueData
				// object looked up by identifier. It is resolved the same way as owner and
				// contract.
				var dataLowElement = Transfer.TryGetFromCache<ISetPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
				var result = thisSetPropertyDefinition.AssignSetPropertyValue(ownerLowElement, contractLowElement, dataLowElement);
				
				if (result is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, thisSetPropertyDefinitionSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Создаёт значения множественного свойства
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyDefinition_CreateSetPropertyValueData(IntPtr thisSetPropertyDefinitionPtr, 
																			IntPtr lowLevelValue)
		{
			try
			{
				var thisSetPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyDefinitionPtr);
				var thisSetPropertyDefinitionSession = Transfer.GetSessionBy(thisSetPropertyDefinitionIdentifier);
				var thisSetPropertyDefinition = Transfer.GetFromCache<ISetPropertyDefinition>(thisSetPropertyDefinitionIdentifier);

				var valueLowElement = Transfer.GetSetOfStringsBy(lowLevelValue);
				// Only builds a data object from the string set, with no owner or contract
				// involved. The object goes back as a session-bound pointer, and its Values can be
				// read later.
				var result = thisSetPropertyDefinition.CreateSetPropertyValueData(valueLowElement);
				
				if (result is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, thisSetPropertyDefinitionSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	}
	/// <summary>
	/// Альтернативный вариант множественной характеристики
	/// </summary>
	public class SetPropertyDefinitionItem
	{
	}
	/// <summary>
	/// Значение множественной характеристики для конкретного владельца
	/// </summary>
	public class SetPropertyValue
	{
	}
	/// <summary>
	/// Данные, которые хранятся в множественной характеристике
	/// </summary>
	public class SetPropertyValueData
	{
		/// <summary>
		/// Значения множественного свойства
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SetPropertyValueData_Get_Values(IntPtr thisSetPropertyValueDataPtr)
		{
			try
			{
				var thisSetPropertyValueDataIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSetPropertyValueDataPtr);
				var thisSetPropertyValueDataSession = Transfer.GetSessionBy(thisSetPropertyValueDataIdentifier);
				var thisSetPropertyValueData = Transfer.GetFromCache<ISetPropertyValueData>(thisSetPropertyValueDataIdentifier);

				var values = thisSetPropertyValueData.Values;
				// Values are converted with the session-free GetPtrBy overload and without a null
				// branch. Any handling of a null set therefore happens inside that helper.
				var valuesLowElement = Transfer.GetPtrBy(values);
				return Transfer.WrapResultToIntPtrResultStruct(valuesLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	}
}
