/*
 * Bridges three AssignRtfPropertyValue overloads and CreateRtfPropertyValueData to native code.
 * Owner, contract, wide operation and data arrive as identifier pointers resolved through
 * TryGetFromCache. RTF text arrives as a native string pointer read with GetStringByPtr. Overloads
 * that return an object register it with GetPtrBy under the definition's session and return its
 * pointer, or zero for null. The wide-operation overload returns only a void result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RtfPropertyDefinition
	{
		#region Generated Methods

		#region Operations

		#region AssignRtfPropertyValue(owner, contract, value)
		/// <summary>
		/// Assigns from raw RTF text. The text pointer is read into a managed string, and the
		/// returned property value is registered under the definition's session.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RtfPropertyDefinition_AssignRtfPropertyValueByOwnerAndContractAndValue(nint thisRtfPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyDefinitionPtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRtfPropertyDefinition>(_this_identifier);
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)); //owner
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)); //contract
				var value = Transfer.GetStringByPtr(lowLevelValue);

				var _result = _this.AssignRtfPropertyValue(owner, contract, value);
				// A null return is not treated as an error; it is wrapped as a zero pointer in a
				// success struct.
				if (_result == null)
					return Transfer.WrapResultToIntPtrResultStruct(0);

				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)_result, session));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		#endregion

		#region AssignRtfPropertyValue(wide_operation, owner, contract, value)
		/// <summary>
		/// The only overload that takes a wide operation and returns nothing. Because it returns
		/// nothing, the session is fetched but not kept.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RtfPropertyDefinition_AssignRtfPropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisRtfPropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyDefinitionPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRtfPropertyDefinition>(_this_identifier);
				var wide_operation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation)); //wide_operation
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)); //owner
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)); //contract
				var value = Transfer.GetStringByPtr(lowLevelValue);

				_this.AssignRtfPropertyValue(wide_operation, owner, contract, value);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		#endregion

		#region AssignRtfPropertyValue(owner, contract, data)
		/// <summary>
		/// Assigns from a value-data object instead of a string. The data pointer is resolved like
		/// the owner and contract, with no null check before the call.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RtfPropertyDefinition_AssignRtfPropertyValueByOwnerAndContractAndData(nint thisRtfPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyDefinitionPtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRtfPropertyDefinition>(_this_identifier);
				var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner)); //owner
				var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract)); //contract
				var data = Transfer.TryGetFromCache<IRtfPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData)); //data

				var _result = _this.AssignRtfPropertyValue(owner, contract, data);
				if (_result == null)
					return Transfer.WrapResultToIntPtrResultStruct(0);

				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)_result, session));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		#endregion

		#region CreateRtfPropertyValueData(value)
		/// <summary>
		/// Only the text is passed here, with no owner or contract. The returned data object's
		/// pointer has the form the data-based overload above expects as lowLevelData.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RtfPropertyDefinition_CreateRtfPropertyValueData(nint thisRtfPropertyDefinitionPtr, nint lowLevelValue)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyDefinitionPtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRtfPropertyDefinition>(_this_identifier);
				var value = Transfer.GetStringByPtr(lowLevelValue);

				var _result = _this.CreateRtfPropertyValueData(value);
				if (_result == null)
					return Transfer.WrapResultToIntPtrResultStruct(0);

				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)_result, session));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Properties
		#endregion

		#region Miscellaneous
		#endregion

		#endregion
	}
}
