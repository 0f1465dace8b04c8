/*
 * Exposes an evaluation property info object to native callers through getter and setter entry
 * points for its formula, appointed formula and use-property-value flag. Each entry point resolves
 * the target from its identifier pointer through the session and cache, touches one property and
 * wraps the outcome. Any exception is turned into an error result. Object results use the
 * pointer-result form, the flag uses the byte-result form, and setters report through the
 * void-result form.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Enums;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class EvaluationPropertyInfo
	{
		#region Properties
		/// <summary>
		/// Returns the formula as a pointer made in the object's session, or a wrapped zero pointer
		/// when no formula is set.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EvaluationPropertyInfo_Get_Formula(IntPtr thisEvaluationPropertyInfoPtr)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEvaluationPropertyInfoPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEvaluationPropertyInfo>(thisIdentifier);
				var resultValue = thisObject.Formula;
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary>
		/// Replaces the formula with the object that the incoming identifier pointer resolves to
		/// through TryGetFromCache.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EvaluationPropertyInfo_Set_Formula(IntPtr thisEvaluationPropertyInfoPtr, IntPtr lowLevelValue)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEvaluationPropertyInfoPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEvaluationPropertyInfo>(thisIdentifier);
				var value = Transfer.TryGetFromCache<ApiCS.IFormula>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
				thisObject.Formula = value;
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}

		/// <summary>
		/// Only a getter is exposed to native code for the appointed formula. It handles a null
		/// result the same way as Formula, returning a wrapped zero pointer.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EvaluationPropertyInfo_Get_AppointedFormula(IntPtr thisEvaluationPropertyInfoPtr)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEvaluationPropertyInfoPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEvaluationPropertyInfo>(thisIdentifier);
				var resultValue = thisObject.AppointedFormula;
				if (resultValue is null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultValue, thisSession!));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary>
		/// The flag crosses the boundary as a byte because bool is not blittable and
		/// UnmanagedCallersOnly signatures need blittable types. GetByteBy does the conversion.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EvaluationPropertyInfo_Get_UsePropertyValue(IntPtr thisEvaluationPropertyInfoPtr)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEvaluationPropertyInfoPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEvaluationPropertyInfo>(thisIdentifier);
				var resultValue = thisObject.UsePropertyValue;
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultValue));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}

		/// <summary>
		/// This is the setter for the flag. The incoming byte is turned back into a bool with
		/// GetBoolBy before it is stored.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr EvaluationPropertyInfo_Set_UsePropertyValue(IntPtr thisEvaluationPropertyInfoPtr, byte lowLevelValue)
		{
			try
			{
				var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEvaluationPropertyInfoPtr);
				var thisSession = Transfer.GetSessionBy(thisIdentifier);
				var thisObject = Transfer.GetFromCache<ApiCS.IEvaluationPropertyInfo>(thisIdentifier);
				var value = Transfer.GetBoolBy(lowLevelValue);
				thisObject.UsePropertyValue = value;
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}

		#endregion
	}
}
