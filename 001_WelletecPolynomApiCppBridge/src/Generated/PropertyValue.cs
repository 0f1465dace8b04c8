/*
 * Exposes an IPropertyValue to native code through two calls: one reads its Id and the other
 * converts the value to a value-data object. Both resolve the value from its identifier pointer in
 * the same way as the other exports, and both turn exceptions into IntPtr error results.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Generated;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
public class PropertyValue
{
        /// <summary>
        /// Returns the value's UUID identifier through the IntPtr result struct.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValue_Get_Id(IntPtr thisPropertyValuePtr)
        {
            try
            {
                var propertyValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValuePtr); 
                var propertyValueSession = Transfer.GetSessionBy(propertyValueIdentifier);
                var propertyValue = Transfer.GetFromCache<IPropertyValue>(propertyValueIdentifier);
                // The Id is converted with a GetPtrBy overload that takes no session, unlike the
                // object results in these exports. There is also no null branch here, so 0 is
                // never substituted at this level.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue.Id)); // UUID
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Converts the value with ToValueData and registers the resulting data object under the
        /// value's session. A null result is returned as a wrapped 0.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValue_ToValueData(IntPtr thisPropertyValuePtr)
        {
            try
            {
                var propertyValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValuePtr); 
                var propertyValueSession = Transfer.GetSessionBy(propertyValueIdentifier);
                var propertyValue = Transfer.GetFromCache<IPropertyValue>(propertyValueIdentifier);
                var resultPropertyValueData = propertyValue.ToValueData(); 
                return resultPropertyValueData != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyValueData, propertyValueSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyValueData
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
}
}
