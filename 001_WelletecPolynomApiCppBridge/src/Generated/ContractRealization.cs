/*
 * Exposes a contract realization's OwnPropertyValues flag to native callers as a getter and a
 * setter, plus a read-only OwnPropertyValuesEnabled getter. Each entry point turns the incoming
 * handle into an identifier, calls Transfer.GetSessionBy on it, looks the object up with
 * Transfer.GetFromCache, and then converts the value through Transfer before returning a result
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class ContractRealization
	{
		[UnmanagedCallersOnly]
		public static IntPtr ContractRealization_Get_OwnPropertyValues(IntPtr thisContractRealizationPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisContractRealizationPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IContractRealization>(id).OwnPropertyValues));
			} catch (System.Exception ex) {
				// Exceptions must not escape an UnmanagedCallersOnly method into native code, so
				// every failure becomes a byte-result pointer through Transfer instead of being
				// rethrown.
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr ContractRealization_Set_OwnPropertyValues(IntPtr thisContractRealizationPtr, byte lowLevelValue) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisContractRealizationPtr);
				Transfer.GetSessionBy(id);
				var targetObject = Transfer.GetFromCache<IContractRealization>(id);
				var newValue = Transfer.GetBoolBy(lowLevelValue);
				targetObject.OwnPropertyValues = newValue;
				return Transfer.GetVoidResult();
			} catch (System.Exception ex) {
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		[UnmanagedCallersOnly]
		public static IntPtr ContractRealization_Get_OwnPropertyValuesEnabled(IntPtr thisContractRealizationPtr) {
			try {
				var id = Transfer.GetIdentifierByIdentifierPtr(thisContractRealizationPtr);
				Transfer.GetSessionBy(id);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IContractRealization>(id).OwnPropertyValuesEnabled));
			} catch (System.Exception ex) {
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
	}
}
