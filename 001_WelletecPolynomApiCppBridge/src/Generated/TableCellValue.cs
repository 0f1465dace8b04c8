/*
 * Gives native code read access to a cached ITableCellValue through two UnmanagedCallersOnly
 * getters, one for PropertyDefinition and one for PropertyValue. Both follow the same path: the
 * pointer becomes an identifier, the identifier gives the session and the cached object, and the
 * member goes back as a session-paired pointer. A null member becomes 0, and exceptions become
 * IntPtr error results.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.ExceptionsCatcher;

using APILib = Welletec.Polynom.Api;
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TableCellValue
    {

      /// <summary>
      /// Reads PropertyDefinition. The session looked up from this value's identifier is the one
      /// passed to GetPtrBy for the result.
      /// </summary>
      [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableCellValue_Get_PropertyDefinition(System.IntPtr thisTableCellValuePtr)
        {
            try
            {
                var currentTableCellValueId = Transfer.GetIdentifierByIdentifierPtr(thisTableCellValuePtr);
                var currentTableCellValueSession = Transfer.GetSessionBy(currentTableCellValueId);
                var currentTableCellValueProperty = Transfer.GetFromCache<ITableCellValue>(currentTableCellValueId).PropertyDefinition;
                // Null is answered with 0 in a successful result, not with an error.
                if (currentTableCellValueProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableCellValueProperty, currentTableCellValueSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads PropertyValue, following the same lookup order and the same null-to-zero rule as
       /// the definition getter.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr TableCellValue_Get_PropertyValue(System.IntPtr thisTableCellValuePtr)
        {
            try
            {
                var currentTableCellValueId = Transfer.GetIdentifierByIdentifierPtr(thisTableCellValuePtr);
                var currentTableCellValueSession = Transfer.GetSessionBy(currentTableCellValueId);
                var currentTableCellValueProperty = Transfer.GetFromCache<ITableCellValue>(currentTableCellValueId).PropertyValue;
                if (currentTableCellValueProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableCellValueProperty, currentTableCellValueSession));

            }
            catch (System.Exception exc)
            {
                // The catch reports through the IntPtr-result family so that the error has the
                // same wrapper family as the success path.
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

    }
}
