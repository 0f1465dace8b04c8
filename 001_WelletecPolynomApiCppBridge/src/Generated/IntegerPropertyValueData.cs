/*
 * Exposes the integer held by a value data object to native callers through a single read-only
 * entry point.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api;
    using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    public class IntegerPropertyValueData
    {
        /// <summary>
        /// Значение свойства.
        /// </summary>
        /// <param name="thisIntegerPropertyValueDataPtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint IntegerPropertyValueData_Get_Value(nint thisIntegerPropertyValueDataPtr)
        {
            try
            {
                var thisIntegerPropertyValueDataIdentifier = GetIdentifierByIdentifierPtr(thisIntegerPropertyValueDataPtr);
                var session = GetSessionBy(thisIntegerPropertyValueDataIdentifier);
                var thisIntegerPropertyValueData = GetFromCache<IIntegerPropertyValueData>(thisIntegerPropertyValueDataIdentifier);

                // Value is an int, which is blittable, so it is returned as is inside an int
                // result struct; for example a stored 7 reaches the native side as 7.
                var propertyValue = thisIntegerPropertyValueData.Value;
                var lowLevelPropertyValue = propertyValue;
                return WrapResultToIntResultStruct(lowLevelPropertyValue);
            }
            catch (Exception ex)
            {
                // Errors use the int-result helper so that success and failure share the result
                // shape the native caller expects for an int getter.
                return GetPtrForIntResultBy(ex);
            }
        }
    }
}
