/*
 * Gives native code read access to a cached ITableCell through two UnmanagedCallersOnly getters.
 * Each one resolves the cell pointer to an identifier, takes that identifier's session and cached
 * cell, and returns Column or PropertyValue as a pointer paired with the session. A null member
 * comes back as 0, and any exception is turned into an IntPtr error result.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.ExceptionsCatcher;

using APILib = Welletec.Polynom.Api;
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TableCell
    {

      /// <summary>
      /// Reads the cell's Column. A null column yields a successful result wrapping 0 rather than
      /// an error, so 0 is a normal answer that the caller has to check.
      /// </summary>
      [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableCell_Get_Column(System.IntPtr thisTableCellPtr)
        {
            try
            {
                var currentTableCellId = Transfer.GetIdentifierByIdentifierPtr(thisTableCellPtr);
                var currentTableCellSession = Transfer.GetSessionBy(currentTableCellId);
                var currentTableCellProperty = Transfer.GetFromCache<ITableCell>(currentTableCellId).Column;
                if (currentTableCellProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableCellProperty, currentTableCellSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads PropertyValue under the same rule. A cell without a value is reported as 0 inside a
       /// successful result, which stays distinct from the error result the catch builds.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableCell_Get_PropertyValue(System.IntPtr thisTableCellPtr)
        {
            try
            {
                var currentTableCellId = Transfer.GetIdentifierByIdentifierPtr(thisTableCellPtr);
                var currentTableCellSession = Transfer.GetSessionBy(currentTableCellId);
                var currentTableCellProperty = Transfer.GetFromCache<ITableCell>(currentTableCellId).PropertyValue;
                if (currentTableCellProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableCellProperty, currentTableCellSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

    }
}
