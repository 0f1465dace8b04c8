/*
 * Exposes the Value string of a cached IEnumStringItem to native callers through two
 * [UnmanagedCallersOnly] entry points. Each one turns the native handle into an identifier,
 * queries its session, takes the item from the Transfer cache, and then reads or writes Value,
 * converting the string across the boundary with Transfer. Success and failure both come back as a
 * pointer built by Transfer, so the native side has to inspect that result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Элемент перечисления строкового типа.
    /// </summary>
    public class EnumStringItem
    {
        #region IEnumStringItem

        #region Property: Value
        /// <summary>
        /// Значение элемента.
        /// </summary>
        /// <param name="thisEnumStringItemPtr">Указатель на текущий 'EnumStringItemImpl'.</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringItem_Get_Value(IntPtr thisEnumStringItemPtr)
        {
            // Exceptions must not escape an [UnmanagedCallersOnly] method, so the catch turns any
            // failure into an IntPtr error result.
            try
            {
                var thisEnumStringItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringItemPtr);
                Transfer.GetSessionBy(thisEnumStringItemIdentifier);
                var thisEnumStringItem = Transfer.GetFromCache<IEnumStringItem>(thisEnumStringItemIdentifier);

                // The string goes through the GetPtrBy overload that takes no session, so the
                // session looked up above is not used here.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisEnumStringItem.Value));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Значение элемента.
        /// </summary>
        /// <param name="thisEnumStringItemPtr">Указатель на текущий 'EnumStringItemImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringItem_Set_Value(IntPtr thisEnumStringItemPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisEnumStringItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringItemPtr);
                Transfer.GetSessionBy(thisEnumStringItemIdentifier);
                var thisEnumStringItem = Transfer.GetFromCache<IEnumStringItem>(thisEnumStringItemIdentifier);

                // The incoming pointer is converted to a managed string before assignment.
                var Value = Transfer.GetStringByPtr(lowLevelValue);
                thisEnumStringItem.Value = Value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // On failure the setter returns the void error form, the same result shape as
                // GetVoidResult.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion


        #endregion
    }
}
