/*
 * Exposes four read-only properties of a cached link instance to native callers: the source and
 * destination links and the source and destination linkable items. Each entry point turns the
 * incoming pointer into an Identifier, then uses it to find the owning session and the cached
 * ILinkInstance. It reads one property and hands back a pointer wrapped in a result struct. A null
 * property becomes a wrapped zero pointer, and an exception becomes an error result instead of
 * leaving the method.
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
	public class LinkInstance
	{
		/// <summary>
		/// Because the method is UnmanagedCallersOnly, an exception escaping it cannot be caught by
		/// the native caller and ends the process, so the whole body runs inside try and failures
		/// go back as a result.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP LinkInstance_Get_SourceLink(IntP thisLinkInstancePtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkInstancePtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				ILink propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkInstance>(thisId).SourceLink;
				
				// A missing source link is reported as success carrying pointer 0, so the native
				// side must test for zero rather than for an error.
				if (propertyValue is null)
				{
					return Manual.Transfer.WrapResultToIntPtrResultStruct((IntP)0);
				}
				
				// The object is converted together with the session of the link instance, so the
				// returned pointer is tied to the same session as its owner.
				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(propertyValue, thisSession));

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP LinkInstance_Get_DestinationLink(IntP thisLinkInstancePtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkInstancePtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				ILink propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkInstance>(thisId).DestinationLink;
				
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
		public static IntP LinkInstance_Get_SourceLinkableItem(IntP thisLinkInstancePtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkInstancePtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				Welletec.Polynom.Api.ILinkable propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkInstance>(thisId).SourceLinkableItem;
				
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
		public static IntP LinkInstance_Get_DestinationLinkableItem(IntP thisLinkInstancePtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkInstancePtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				Welletec.Polynom.Api.ILinkable propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkInstance>(thisId).DestinationLinkableItem;
				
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

	}
}
