/*
 * Gives native callers get and set access to the Description string of a cached
 * IEnumWithDescriptionItem. Both entry points follow the same order: resolve the handle to an
 * identifier, query its session, fetch the item from the Transfer cache, then convert the string
 * across the boundary. Success and failure both return a pointer built by Transfer, with the
 * getter using the IntPtr result form and the setter using the void form.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Элемент перечисления с описанием.
    /// </summary>
    public class EnumWithDescriptionItem
    {
        #region IEnumWithDescriptionItem

        #region Property: Description
        /// <summary>
        /// Описание элемента.
        /// </summary>
        /// <param name="thisEnumWithDescriptionItemPtr">Указатель на текущий 'EnumWithDescriptionItemImpl'.</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumWithDescriptionItem_Get_Description(IntPtr thisEnumWithDescriptionItemPtr)
        {
            // The catch turns any exception into an IntPtr error result, because an exception must
            // not propagate out of an [UnmanagedCallersOnly] method to the native caller.
            try
            {
                var thisEnumWithDescriptionItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionItemPtr);
                Transfer.GetSessionBy(thisEnumWithDescriptionItemIdentifier);
                var thisEnumWithDescriptionItem = Transfer.GetFromCache<IEnumWithDescriptionItem>(thisEnumWithDescriptionItemIdentifier);

                // Description goes through the GetPtrBy overload that takes no session, so the
                // session looked up above goes unused.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisEnumWithDescriptionItem.Description));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Описание элемента.
        /// </summary>
        /// <param name="thisEnumWithDescriptionItemPtr">Указатель на текущий 'EnumWithDescriptionItemImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumWithDescriptionItem_Set_Description(IntPtr thisEnumWithDescriptionItemPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisEnumWithDescriptionItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumWithDescriptionItemPtr);
                Transfer.GetSessionBy(thisEnumWithDescriptionItemIdentifier);
                var thisEnumWithDescriptionItem = Transfer.GetFromCache<IEnumWithDescriptionItem>(thisEnumWithDescriptionItemIdentifier);

                // The parameter named Value carries the new description. It is converted to a
                // managed string before assignment.
                var Value = Transfer.GetStringByPtr(lowLevelValue);
                thisEnumWithDescriptionItem.Description = Value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // Setter failures use the void error form, so the native caller gets the same
                // result shape as on success.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion


        #endregion
    }
}
