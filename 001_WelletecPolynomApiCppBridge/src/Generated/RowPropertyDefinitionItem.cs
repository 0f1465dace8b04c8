/*
 * Lets native code read and write an item's integer Position. Both calls resolve the item through
 * its identifier pointer and the cache, and both catch every exception into their result struct.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RowPropertyDefinitionItem
	{
		#region Generated Methods

		#region Operations
		#endregion

		#region Properties

		#region Get/Set(position)
		[UnmanagedCallersOnly]
		public static nint RowPropertyDefinitionItem_Get_Position(nint thisRowPropertyDefinitionItemPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRowPropertyDefinitionItemPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRowPropertyDefinitionItem>(_this_identifier).Position;
				// The int goes straight into the int result struct; no session is needed, so the
				// one looked up is discarded.
				return Transfer.WrapResultToIntResultStruct(_result);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntResultBy(ex);
			}
		}

		[UnmanagedCallersOnly]
		public static nint RowPropertyDefinitionItem_Set_Position(nint thisRowPropertyDefinitionItemPtr, int lowLevelValue) 
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRowPropertyDefinitionItemPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRowPropertyDefinitionItem>(_this_identifier);
				// The native int is assigned as is, with no range check here. Any rejection of the
				// value has to come from the Position setter, and an exception thrown there
				// returns as a void-result error.
				var value = lowLevelValue;
				_this.Position = value;
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Miscellaneous
		#endregion

		#endregion
	}
}
