/*
 * Gives native code the default location of a cached locateable object: the pointer resolves to an
 * Identifier, GetDefaultLocation is called on the cached ILocateableApiObject, and its result is
 * wrapped as a pointer.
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
	public class LocateableApiObject
	{
		[UnmanagedCallersOnly]
		public static IntP LocateableApiObject_GetDefaultLocation(IntP thisLocateableApiObjectPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisLocateableApiObjectPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				// Unlike the property getters in the other files, this method's result goes
				// straight to GetPtrBy and is converted without a session argument.
				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(Manual.Transfer.GetFromCache<ApiP.ILocateableApiObject>(thisId).GetDefaultLocation()));
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}

	}
}
