/*
 * Exposes a data object's plain-text conversion and its Value to native code. Both are returned as
 * string pointers from the single-argument GetPtrBy, inside the pointer result struct.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RtfPropertyValueData
	{
		#region Generated Methods

		#region Operations

		#region ToPlainText()
		[UnmanagedCallersOnly]
		public static nint RtfPropertyValueData_ToPlainText(nint thisRtfPropertyValueDataPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyValueDataPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				// Unlike object results, the string is converted with no session and without a
				// null check here, so how a null string maps to a pointer is left to GetPtrBy.
				var _result = Transfer.GetPtrBy(Transfer.GetFromCache<IRtfPropertyValueData>(_this_identifier).ToPlainText());
				return Transfer.WrapResultToIntPtrResultStruct(_result);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Properties

		#region Get(value)
		[UnmanagedCallersOnly]
		public static nint RtfPropertyValueData_Get_Value(nint thisRtfPropertyValueDataPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRtfPropertyValueDataPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				// Returns Value itself through the same string path, not the ToPlainText
				// conversion.
				var _result = Transfer.GetPtrBy(Transfer.GetFromCache<IRtfPropertyValueData>(_this_identifier).Value);
				return Transfer.WrapResultToIntPtrResultStruct(_result);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Miscellaneous
		#endregion

		#endregion
	}
}
