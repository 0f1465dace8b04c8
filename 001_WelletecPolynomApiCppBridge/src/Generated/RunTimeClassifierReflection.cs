/*
 * Exports one getter that reads the reflection object's RunTimeType and returns it to native code
 * in an int result struct, catching any exception into the same struct type.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RunTimeClassifierReflection
	{
		#region Generated Methods

		#region Operations
		#endregion

		#region Properties

		#region Get(run_time_type)
		[UnmanagedCallersOnly]
		public static nint RunTimeClassifierReflection_Get_RunTimeType(nint thisRunTimeClassifierReflectionPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRunTimeClassifierReflectionPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				// The cast hands native code only the numeric value of RunTimeType, so the native
				// side must map those numbers to the same meanings itself.
				var _result = (int)Transfer.GetFromCache<IRunTimeClassifierReflection>(_this_identifier).RunTimeType;
				return Transfer.WrapResultToIntResultStruct(_result);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Miscellaneous
		#endregion

		#endregion
	}
}
