/*
 * Gives native code one entry point that resolves a handle to an IDeleteableApiObject through the
 * cache, calls its Delete method and returns a void result, or a void-shaped error result if any
 * step throws.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class DeleteableApiObject
	{
		[UnmanagedCallersOnly]
		public static IntPtr DeleteableApiObject_Delete(IntPtr thisDeleteableApiObjectPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDeleteableApiObjectPtr);
				Transfer.GetSessionBy(id);
				Transfer.GetFromCache<IDeleteableApiObject>(id).Delete();
				return Transfer.GetVoidResult();
			} catch (System.Exception ex) {
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	}
}
