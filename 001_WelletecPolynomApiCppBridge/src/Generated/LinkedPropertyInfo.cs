/*
 * Bridges a cached linked property info to native code: two getters return its link definition end
 * and its linkable item as wrapped pointers, and one setter replaces the linkable item. The
 * getters and the setter find the target object the same way, going from pointer to Identifier to
 * the cached ILinkedPropertyInfo. Every path reports exceptions as an error result of the kind the
 * method normally returns.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using ApiP = Welletec.Polynom.Api;
using Manual = Welletec.Polynom.Api.CppBridge.Manual;
using IntP = System.IntPtr;
using Bool = System.Byte;
using CppCall = Welletec.Polynom.Api.CppBridge.Manual.MarshalForCpp;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class LinkedPropertyInfo
	{
		[UnmanagedCallersOnly]
		public static IntP LinkedPropertyInfo_Get_LinkDefinitionEnd(IntP thisLinkedPropertyInfoPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkedPropertyInfoPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				ILinkDefinitionEnd propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkedPropertyInfo>(thisId).LinkDefinitionEnd;
				
				// Null maps to a wrapped zero pointer rather than to an error result.
				if (propertyValue is null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct((IntP)0);
				}
				
				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(propertyValue, thisSession));

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP LinkedPropertyInfo_Get_LinkableItem(IntP thisLinkedPropertyInfoPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkedPropertyInfoPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				Welletec.Polynom.Api.ILinkable propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkedPropertyInfo>(thisId).LinkableItem;
				
				if (propertyValue is null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct((IntP)0);
				}
				
				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(propertyValue, thisSession));

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}

		[UnmanagedCallersOnly]
		public static IntP LinkedPropertyInfo_Set_LinkableItem(IntP thisLinkedPropertyInfoPtr, IntP lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkedPropertyInfoPtr);
				// The as cast yields null instead of throwing when the session is not an
				// ISessionImpl3.
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.ILinkedPropertyInfo>(thisId);
				// The new value also arrives as a pointer and goes through the same identifier
				// conversion, but it is fetched with TryGetFromCache rather than GetFromCache.
				var propertyValue = Manual.Transfer.TryGetFromCache<Welletec.Polynom.Api.ILinkable>(Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
				namedObject.LinkableItem = propertyValue;
				// Success carries no value; a failure at any step above returns through
				// GetPtrForVoidResultBy instead.
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}

	}
}
