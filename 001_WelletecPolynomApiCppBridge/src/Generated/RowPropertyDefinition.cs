/*
 * Exposes one getter that returns the definition's Items collection to native code as a pointer
 * registered under the receiver's session. A null collection comes back as a zero pointer. Any
 * exception is returned as an error in the pointer result struct instead of escaping into native
 * code.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RowPropertyDefinition
	{
		#region Generated Methods

		#region Operations
		#endregion

		#region Properties

		#region Get(items)
		[UnmanagedCallersOnly]
		public static nint RowPropertyDefinition_Get_Items(nint thisRowPropertyDefinitionPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRowPropertyDefinitionPtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRowPropertyDefinition>(_this_identifier).Items;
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

		#region Miscellaneous
		#endregion

		#endregion
	}
}
