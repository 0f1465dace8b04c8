/*
 * Lets native code read the LinkDefinitionEnds collection of a cached link scope: the pointer is
 * resolved to an Identifier, the session and the cached ILinkScope are found by it, and the
 * collection is returned as a wrapped pointer.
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
	public class LinkScope
	{
		[UnmanagedCallersOnly]
		public static IntP LinkScope_Get_LinkDefinitionEnds(IntP thisLinkScopePtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLinkScopePtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				
				IApiReadOnlyCollection<ILinkDefinitionEnd> propertyValue = Manual.Transfer.GetFromCache<ApiP.ILinkScope>(thisId).LinkDefinitionEnds;
				
				// A null collection comes back as a successful zero pointer, not as an error.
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
