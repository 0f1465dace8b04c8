/*
 * Lets native code read the item held by a cached IEnumStringPropertyValue. The handle is resolved
 * to an identifier, its session and the cached value are looked up, and the item is returned as a
 * pointer wrapped by Transfer.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Значение свойства перечислимого типа со строковыми значениями.
    /// </summary>
    public class EnumStringPropertyValue
    {
        #region IEnumStringPropertyValue

        #region Property: Value
        /// <summary>
        /// Значение свойства.
        /// </summary>
        /// <param name="thisEnumStringPropertyValuePtr">Указатель на текущий 'EnumStringPropertyValueImpl'.</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyValue_Get_Value(IntPtr thisEnumStringPropertyValuePtr)
        {
            try
            {
                var thisEnumStringPropertyValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyValuePtr);
                var thisEnumStringPropertyValueSession = Transfer.GetSessionBy(thisEnumStringPropertyValueIdentifier);
                var thisEnumStringPropertyValue = Transfer.GetFromCache<IEnumStringPropertyValue>(thisEnumStringPropertyValueIdentifier);

                var methodResult = thisEnumStringPropertyValue.Value;
                // A null Value comes back as a successful result holding IntPtr.Zero, so the
                // native side must read zero as no item, not as an error. Otherwise the object is
                // turned into a pointer tied to the value's session.
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyValueSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #endregion
    }
}
