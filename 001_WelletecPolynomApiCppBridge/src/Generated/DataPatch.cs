/*
 * Lets native code read a data patch's creation and applied dates, its product version and its
 * Applied flag, and ask the patch to apply itself. Every entry point follows the same order:
 * resolve the handle to an identifier, call Transfer.GetSessionBy, fetch the IDataPatch from the
 * cache, then wrap the value or a void result. Any exception is caught and returned in the result
 * shape that matches the success path.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class DataPatch
	{
		[UnmanagedCallersOnly]
		public static IntPtr DataPatch_Get_DateOfCreation(IntPtr thisDataPatchPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDataPatchPtr);
				Transfer.GetSessionBy(id);
				// Date and version values cross the boundary as pointers produced by
				// Transfer.GetPtrBy, so they travel in an IntPtr result struct, whereas the
				// Applied flag below goes through a byte result.
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IDataPatch>(id).DateOfCreation));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr DataPatch_Get_DateOfApplied(IntPtr thisDataPatchPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDataPatchPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IDataPatch>(id).DateOfApplied));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr DataPatch_Get_ProductVersion(IntPtr thisDataPatchPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDataPatchPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IDataPatch>(id).ProductVersion));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr DataPatch_Get_Applied(IntPtr thisDataPatchPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDataPatchPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IDataPatch>(id).Applied));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr DataPatch_Apply(IntPtr thisDataPatchPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisDataPatchPtr);
				Transfer.GetSessionBy(id);
				// Apply produces no value, so success is reported with Transfer.GetVoidResult and
				// failure with the void-shaped error pointer.
				Transfer.GetFromCache<IDataPatch>(id).Apply();
				return Transfer.GetVoidResult();
			} catch (System.Exception ex) {
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	}
}
