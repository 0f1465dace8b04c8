/*
 * Exposes the owning base group of a cached base group member to native callers as a getter and a
 * setter. Each entry point decodes the receiver's identifier, resolves its session and fetches the
 * member from the cache before reading or writing the property. Any exception is turned into an
 * error result.
 */
using Welletec.Polynom.Api;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;


public class BaseGroupMember
{
	[UnmanagedCallersOnly]
	public static IntPtr BaseGroupMember_Get_OwnerBaseGroup(IntPtr thisBaseGroupMemberPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBaseGroupMemberPtr);
			ISession session = GetSessionBy(id);
			IBaseGroup definedResult = GetFromCache<IBaseGroupMember>(id).OwnerBaseGroup;
			// A member without an owner gives a zero pointer inside a successful result, not an
			// error.
			if (definedResult == null)
			{
				return WrapResultToIntPtrResultStruct(IntPtr.Zero);
			}
			else
			{
				// The group is converted with the session found from the member's identifier.
				return WrapResultToIntPtrResultStruct(definedResult.GetPtrBy(session));
			}
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BaseGroupMember_Set_OwnerBaseGroup(IntPtr thisBaseGroupMemberPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBaseGroupMemberPtr);
			ISession session = GetSessionBy(id);
			IBaseGroupMember currentObject = GetFromCache<IBaseGroupMember>(id);
			IBaseGroup value = TryGetFromCache<IBaseGroup>(GetIdentifierByIdentifierPtr(lowLevelValue));
			currentObject.OwnerBaseGroup = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}
}
