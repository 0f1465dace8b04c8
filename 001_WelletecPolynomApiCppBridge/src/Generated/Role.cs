/*
 * Lets native code change a role's users and positions and read its member collections. Add and
 * remove calls take a second pointer, resolve it to a cached user or position, and call the
 * matching method on the cached role. Add calls return only success or an error. Remove calls also
 * return the method's bool outcome packed as a byte. The getters return pointers to collection
 * objects registered under the role's session. Every entry point catches all exceptions and
 * returns them in the result struct type of its success path.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class Role
	{
		#region Generated Methods

		#region Operations

		#region AddUser(user)
		/// <summary>
		/// The receiver comes from GetFromCache, but the argument comes from TryGetFromCache.
		/// Whatever that call yields for the user identifier goes straight into AddUser, with no
		/// null check here.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_AddUser(nint thisRolePtr, nint lowLevelUser)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var _ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRole>(_this_identifier);
				var user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser)); //user

				_this.AddUser(user);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		#endregion

		#region RemoveUser(user)
		/// <summary>
		/// RemoveUser's bool result is converted by GetByteBy and returned in the byte result
		/// struct, unlike AddUser's void result.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_RemoveUser(nint thisRolePtr, nint lowLevelUser)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var _ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRole>(_this_identifier);
				var user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser)); //user

				var _result = _this.RemoveUser(user);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_result));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		#endregion

		#region AddPosition(position)
		/// <summary>
		/// Works like Role_AddUser, but for positions. The position from TryGetFromCache is passed
		/// unchecked to AddPosition.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_AddPosition(nint thisRolePtr, nint lowLevelPosition)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var _ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRole>(_this_identifier);
				var position = Transfer.TryGetFromCache<IPosition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPosition)); //position

				_this.AddPosition(position);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		#endregion

		#region RemovePosition(position)
		/// <summary>
		/// Works like Role_RemoveUser, but for positions. RemovePosition's bool comes back as a
		/// byte.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_RemovePosition(nint thisRolePtr, nint lowLevelPosition)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var _ = Transfer.GetSessionBy(_this_identifier);
				var _this = Transfer.GetFromCache<IRole>(_this_identifier);
				var position = Transfer.TryGetFromCache<IPosition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPosition)); //position

				var _result = _this.RemovePosition(position);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_result));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		#endregion

		#endregion

		#region Properties

		#region Get(users)
		/// <summary>
		/// The collection object is registered with GetPtrBy under the role's session and its
		/// pointer is returned. A null collection yields a zero pointer in a success struct, so
		/// native code must treat zero as no collection, not as a failure.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_Get_Users(nint thisRolePtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRole>(_this_identifier).Users;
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

		#region Get(all_users)
		/// <summary>
		/// Reads AllUsers instead of Users. The bridge treats both the same, so any difference
		/// between them lies in the IRole implementation.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_Get_AllUsers(nint thisRolePtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRole>(_this_identifier).AllUsers;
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

		#region Get(positions)
		/// <summary>
		/// Positions follows the same null-to-zero, session-bound pointer path as the two user
		/// getters.
		/// </summary>
		[UnmanagedCallersOnly]
		public static nint Role_Get_Positions(nint thisRolePtr)
		{
			try
			{
				var _this_identifier = Transfer.GetIdentifierByIdentifierPtr(thisRolePtr); //_this
				var session = Transfer.GetSessionBy(_this_identifier);
				var _result = Transfer.GetFromCache<IRole>(_this_identifier).Positions;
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

		#endregion
	}
}
