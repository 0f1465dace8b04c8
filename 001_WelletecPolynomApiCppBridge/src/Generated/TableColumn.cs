/*
 * Gives native code read and write access to a cached ITableColumn through static
 * UnmanagedCallersOnly entry points. Each one turns the column pointer into an identifier, finds
 * that identifier's session and cached column, and then reads, writes or calls one member. Results
 * come back in one of these forms: IntPtr results (object pointers paired with the session and 0
 * for null, or Filter and DisplayName through the one-argument GetPtrBy), an int result for
 * OrderType, a byte result for IsFiltered, or void results for the setters and ClearFilter. Each
 * catch uses the error helper of the same family as its success path.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.ExceptionsCatcher;

using APILib = Welletec.Polynom.Api;
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no fields, so every call works from the pointers and
    /// values it is given.
    /// </summary>
    public class TableColumn
    {

      /// <summary>
      /// Reads OrderType.
      /// </summary>
      [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_OrderType(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).OrderType;
                // The enum is cast to int because the int result carries a plain number. For
                // example, an OrderType whose underlying value is 2 reaches the caller as 2.
                return Transfer.WrapResultToIntResultStruct( (int)currentTableColumnProperty);
            }
            catch (System.Exception exc)
            {
                // The int-result error helper matches WrapResultToIntResultStruct on the success
                // path.
                return Transfer.GetPtrForIntResultBy(exc);
            }
        }


        /// <summary>
        /// Writes OrderType from an int passed by value, so unlike the pointer-valued setters there
        /// is no second identifier to resolve.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Set_OrderType(System.IntPtr thisTableColumnPtr, int lowLevelValue)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumn = Transfer.GetFromCache<ITableColumn>(currentTableColumnId);
                // The cast keeps the number unchanged, so 3 becomes (OrderType)3. C# does not
                // require the number to match a named member, and the property receives it as it
                // is.
                var orderType = ( OrderType)lowLevelValue;
                currentTableColumn.OrderType = orderType;
                return Transfer.GetVoidResult();
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }
        }


       /// <summary>
       /// Reads Contract with the null-to-zero rule and the column's session.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_Contract(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).Contract;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads Definition the same way as Contract.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_Definition(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).Definition;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads Filter.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_Filter(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).Filter;
                // This uses the one-argument GetPtrBy, with no session and no null check in this
                // method, unlike the object-valued getters. How a null Filter is encoded is
                // therefore left to that overload.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }


        /// <summary>
        /// Writes Filter.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Set_Filter(System.IntPtr thisTableColumnPtr, System.IntPtr lowLevelValue)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumn = Transfer.GetFromCache<ITableColumn>(currentTableColumnId);
                // The second pointer is read as a string with GetStringByPtr rather than resolved
                // as an identifier, and the result is assigned directly.
                var filter = Transfer.GetStringByPtr(lowLevelValue);
                currentTableColumn.Filter = filter;
                return Transfer.GetVoidResult();
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }
        }


       /// <summary>
       /// Reads FilterValue. Unlike Filter, it goes through the session-paired GetPtrBy, with 0 for
       /// null.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_FilterValue(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).FilterValue;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }


        /// <summary>
        /// Writes FilterValue from an identifier pointer, taking the same path as
        /// Table_Set_ConstraintScope.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Set_FilterValue(System.IntPtr thisTableColumnPtr, System.IntPtr lowLevelValue)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumn = Transfer.GetFromCache<ITableColumn>(currentTableColumnId);
                // The value is fetched as IPropertyValue with TryGetFromCache rather than
                // GetFromCache, and the result is assigned with no null check in this method.
                var filterValue = Transfer.TryGetFromCache<IPropertyValue>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                currentTableColumn.FilterValue = filterValue;
                return Transfer.GetVoidResult();
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }
        }


       /// <summary>
       /// Reads DisplayName.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_DisplayName(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).DisplayName;
                // Like Filter, DisplayName goes through the one-argument GetPtrBy with no session
                // and no null check here.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads the Table property and returns it as a pointer made with the column's session, or 0
       /// if it is null.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_Table(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).Table;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads UniqueCellValues. A null collection gives a successful 0 and an exception gives the
       /// IntPtr error result, so the caller can tell the two cases apart.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_UniqueCellValues(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).UniqueCellValues;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads IsFiltered.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_IsFiltered(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).IsFiltered;
                // The bool is converted with GetByteBy so that the result struct carries a
                // fixed-size byte that native code can read, instead of a managed bool.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(currentTableColumnProperty));

            }
            catch (System.Exception exc)
            {
                // The byte-result error helper pairs with WrapResultToByteResultStruct on the
                // success path.
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }

       /// <summary>
       /// Reads MeasureUnit with the null-to-zero rule, so a column without a unit is a successful
       /// call returning 0.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_MeasureUnit(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).MeasureUnit;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads PropertyQualifier with the null-to-zero rule and the column's session.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_Get_PropertyQualifier(System.IntPtr thisTableColumnPtr)
        {
            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnProperty = Transfer.GetFromCache<ITableColumn>(currentTableColumnId).PropertyQualifier;
                if (currentTableColumnProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableColumnProperty, currentTableColumnSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Runs ClearFilter, a command with no arguments and no payload, so the caller sees only
       /// success or the error result.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableColumn_ClearFilter(System.IntPtr thisTableColumnPtr)
        {

            try
            {
                var currentTableColumnId = Transfer.GetIdentifierByIdentifierPtr(thisTableColumnPtr);
                var currentTableColumnSession = Transfer.GetSessionBy(currentTableColumnId);
                var currentTableColumnField = Transfer.GetFromCache<ITableColumn>(currentTableColumnId);
                currentTableColumnField.ClearFilter();
                return Transfer.GetVoidResult();
            }
            catch (System.Exception exc)
            {
                // Any exception from ClearFilter or from the lookups before it becomes a void
                // error result.
                return Transfer.GetPtrForVoidResultBy(exc);
            }

        }
    }
}
