/*
 * Exposes the properties of a join points count object to native callers as getter and setter
 * entry points, one pair for each of IsRange, Value, MinValue and MaxValue, plus a pair for the
 * infinity flag of each of the three integers. Each entry point resolves the receiver pointer to
 * an identifier, looks up its session, fetches the object from the cache and reads or writes
 * exactly one property. Integers cross the boundary unchanged, while flags cross as bytes
 * converted by GetByteBy and GetBoolBy. Results and exceptions are both wrapped into a result
 * struct returned as nint, using the helper that matches the property type.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api;
    using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    /// <summary>
    /// Keeps no state; the object being read or written lives behind the pointer each entry point
    /// receives.
    /// </summary>
    public class JoinPointsCount
    {
        /// <summary>
        /// Флаг диапазона.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_IsRange(nint thisJoinPointsCountPtr)
        {
            // Nothing may escape an UnmanagedCallersOnly method without terminating the process,
            // so each accessor catches every exception and returns it as a result.
            try
            {
                // The receiver pointer is first turned into an identifier; the session lookup and
                // the cache lookup that follow are both keyed by that identifier, so it has to
                // come first.
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var propertyValue = thisJoinPointsCount.IsRange;
                // bool is not blittable and cannot appear in an UnmanagedCallersOnly signature, so
                // the flag is converted to a byte by GetByteBy before being wrapped.
                var lowLevelPropertyValue = GetByteBy(propertyValue);
                return WrapResultToByteResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                // Byte getters report failures with the byte-result helper, matching
                // WrapResultToByteResultStruct on success.
                return GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Флаг диапазона.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_IsRange(nint thisJoinPointsCountPtr, byte lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // The byte from native code is turned back into a bool by GetBoolBy; that helper
                // alone decides which byte values count as true.
                var valueLocal = GetBoolBy(lowLevelValue);

                // Only IsRange is written; Value, MinValue and MaxValue are left untouched, so the
                // native caller sets each related field with its own call.
                thisJoinPointsCount.IsRange = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Точка.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_Value(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var propertyValue = thisJoinPointsCount.Value;
                // The int is returned without conversion; for example a Value of 3 is wrapped as 3
                // in the int result struct.
                var lowLevelPropertyValue = propertyValue;
                return WrapResultToIntResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                // Int getters report failures through the int-result helper so the native caller
                // sees the same result shape either way.
                return GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Точка.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_Value(nint thisJoinPointsCountPtr, int lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // The int parameter is already blittable, so unlike the flag setters no conversion
                // helper is needed.
                var valueLocal = lowLevelValue;

                // No check against MinValue, MaxValue or the flags happens here; whatever int the
                // caller passes, including negatives, reaches the Value setter as is.
                thisJoinPointsCount.Value = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_IsValueInfinity(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // Read independently of Value; this entry point reports only the flag, so a native
                // caller that needs both reads them with two calls.
                var propertyValue = thisJoinPointsCount.IsValueInfinity;
                var lowLevelPropertyValue = GetByteBy(propertyValue);
                return WrapResultToByteResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                return GetPtrForByteResultBy(ex);
            }
        }

        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_IsValueInfinity(nint thisJoinPointsCountPtr, byte lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var valueLocal = GetBoolBy(lowLevelValue);

                // Writes the flag alone; between this call and a following Set_Value the object
                // can be observed with only one of the two updated.
                thisJoinPointsCount.IsValueInfinity = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Левая граница.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_MinValue(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // MinValue uses the same int path as Value: read, wrap, return, with no
                // adjustment.
                var propertyValue = thisJoinPointsCount.MinValue;
                var lowLevelPropertyValue = propertyValue;
                return WrapResultToIntResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                return GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Левая граница.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_MinValue(nint thisJoinPointsCountPtr, int lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var valueLocal = lowLevelValue;

                // Nothing here compares the new lower bound with MaxValue; setting MinValue to 10
                // while MaxValue is 5 passes through this bridge unchanged, and an exception
                // thrown by the setter would surface through the catch below.
                thisJoinPointsCount.MinValue = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                // If the setter throws, the exception is returned through the void-result helper
                // rather than reaching native code.
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_IsMinValueInfinity(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // Like every flag getter here, the bool is flattened to a byte before crossing the
                // boundary.
                var propertyValue = thisJoinPointsCount.IsMinValueInfinity;
                var lowLevelPropertyValue = GetByteBy(propertyValue);
                return WrapResultToByteResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                return GetPtrForByteResultBy(ex);
            }
        }

        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_IsMinValueInfinity(nint thisJoinPointsCountPtr, byte lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var valueLocal = GetBoolBy(lowLevelValue);

                // The lower-bound flag is written on its own and does not change MinValue.
                thisJoinPointsCount.IsMinValueInfinity = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Правая граница.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_MaxValue(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // Mirrors Get_MinValue for the upper bound.
                var propertyValue = thisJoinPointsCount.MaxValue;
                var lowLevelPropertyValue = propertyValue;
                return WrapResultToIntResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                // Same int-result error path as the other integer getters.
                return GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Правая граница.
        /// </summary>
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_MaxValue(nint thisJoinPointsCountPtr, int lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var valueLocal = lowLevelValue;

                // As with MinValue, no ordering against the other bound is enforced here; the int
                // is assigned as received.
                thisJoinPointsCount.MaxValue = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Get_IsMaxValueInfinity(nint thisJoinPointsCountPtr)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                // Last of the three infinity flags, read and converted to a byte in the same way
                // as the others.
                var propertyValue = thisJoinPointsCount.IsMaxValueInfinity;
                var lowLevelPropertyValue = GetByteBy(propertyValue);
                return WrapResultToByteResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                return GetPtrForByteResultBy(ex);
            }
        }

        /// <param name="thisJoinPointsCountPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint JoinPointsCount_Set_IsMaxValueInfinity(nint thisJoinPointsCountPtr, byte lowLevelValue)
        {
            try
            {
                var thisJoinPointsCountIdentifier = GetIdentifierByIdentifierPtr(thisJoinPointsCountPtr);
                var session = GetSessionBy(thisJoinPointsCountIdentifier);
                var thisJoinPointsCount = GetFromCache<IJoinPointsCount>(thisJoinPointsCountIdentifier);

                var valueLocal = GetBoolBy(lowLevelValue);

                // Writes only the upper-bound flag; MaxValue itself keeps its previous value.
                thisJoinPointsCount.IsMaxValueInfinity = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                // A failed write is reported through the void-result helper, the same shape as
                // GetVoidResult on success.
                return GetPtrForVoidResultBy(ex);
            }
        }
    }
}
