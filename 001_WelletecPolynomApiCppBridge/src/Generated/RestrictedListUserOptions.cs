/*
 * Exposes one object-valued getter and two boolean flags, each flag with a getter and a setter, to
 * native callers. Each entry point resolves the incoming pointer to an identifier, looks up that
 * identifier's session, fetches the managed object from the cache, then reads or writes one
 * property. Results go back as result structs built by Transfer. Any exception is returned through
 * the same kind of struct.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class RestrictedListUserOptions
	{
		#region Generated Methods

		#region Operations
		#endregion

		#region Properties

		#region Get(user_options_for_restricted_lists)
		/// <summary>
		/// A null property comes back as a zero pointer inside a success struct, not as an error. A
		/// non-null object is handed to GetPtrBy together with the receiver's session.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RestrictedListUserOptions_Get_UserOptionsForRestrictedLists(nint thisRestrictedListUserOptionsPtr)
		{
			// Exceptions must not leave an UnmanagedCallersOnly method, so any failure is caught
			// here. This covers the lookups as well as the property read, and it is returned as an
			// error of the same struct type as the success path.
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListUserOptionsPtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRestrictedListUserOptions>(_this_identifier).UserOptionsForRestrictedLists;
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

		#region Get/Set(is_suitable_for_all_restricted_lists)
		[UnmanagedCallersOnly]
		public static nint RestrictedListUserOptions_Get_IsSuitableForAllRestrictedLists(nint thisRestrictedListUserOptionsPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListUserOptionsPtr); //_this
				// The session is looked up but discarded, because a byte result needs no session
				// to be wrapped.
				_ = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRestrictedListUserOptions>(_this_identifier).IsSuitableForAllRestrictedLists;
				// The bool goes through GetByteBy, so native code receives a byte rather than a
				// managed bool.
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_result));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}

		[UnmanagedCallersOnly]
		public static nint RestrictedListUserOptions_Set_IsSuitableForAllRestrictedLists(nint thisRestrictedListUserOptionsPtr, byte lowLevelValue) 
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListUserOptionsPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRestrictedListUserOptions>(_this_identifier);
				// The native byte is turned back into a bool by GetBoolBy before the assignment.
				var value = Transfer.GetBoolBy(lowLevelValue);
				_this.IsSuitableForAllRestrictedLists = value;
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		#endregion

		#region Get/Set(is_without_all_restricted_lists)
		[UnmanagedCallersOnly]
		public static nint RestrictedListUserOptions_Get_IsWithoutAllRestrictedLists(nint thisRestrictedListUserOptionsPtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListUserOptionsPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRestrictedListUserOptions>(_this_identifier).IsWithoutAllRestrictedLists;
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_result));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}

		/// <summary>
		/// This flag is written independently of IsSuitableForAllRestrictedLists; nothing here
		/// keeps the two consistent.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint RestrictedListUserOptions_Set_IsWithoutAllRestrictedLists(nint thisRestrictedListUserOptionsPtr, byte lowLevelValue) 
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListUserOptionsPtr); //_this
				_ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRestrictedListUserOptions>(_this_identifier);
				var value = Transfer.GetBoolBy(lowLevelValue);
				_this.IsWithoutAllRestrictedLists = value;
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
