/*
 * Lets native code read back the two parts of an IDateTimePropertyValueData: its date-time value,
 * returned as a pointer in an IntPtr result, and its UseTime flag, returned in a byte result. Both
 * getters resolve the handle, call Transfer.GetSessionBy, fetch the object from the cache and
 * convert the property through Transfer.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class DateTimePropertyValueData
	{
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyValueData_Get_Value(IntPtr thisDateTimePropertyValueDataPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyValueDataPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IDateTimePropertyValueData>(id).Value));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr DateTimePropertyValueData_Get_UseTime(IntPtr thisDateTimePropertyValueDataPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDateTimePropertyValueDataPtr);
				Transfer.GetSessionBy(id);
				// The flag goes out as a byte because bool is not blittable across the native
				// boundary.
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IDateTimePropertyValueData>(id).UseTime));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
	}
}
