/*
 * Exposes a cached ITable object to native code through static UnmanagedCallersOnly entry points,
 * one for each property read, property write or method call. Every entry point takes the same
 * path: it turns the incoming pointer into an identifier, looks up the session and the cached
 * ITable for that identifier, and then touches a single member. Object results go back as pointers
 * made by GetPtrBy together with that session, or as 0 when the member is null. Counts and
 * commands use their own result wrappers. Every exception is caught and turned into an error
 * result of the matching wrapper family, because an exception must not propagate out of an
 * UnmanagedCallersOnly method into its native caller.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.ExceptionsCatcher;

using APILib = Welletec.Polynom.Api;
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds static entry points and no fields, so each call rebuilds its whole context from the
    /// pointer it receives.
    /// </summary>
    public class Table
    {

      /// <summary>
      /// Reads ConstraintScope. UnmanagedCallersOnly means only native code can call this, through
      /// a function pointer, and it needs blittable parameters and return types, which is why the
      /// table arrives as an IntPtr and the result leaves as one.
      /// </summary>
      [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Get_ConstraintScope(System.IntPtr thisTablePtr)
        {
            // The try covers the lookups as well as the member access, so an unknown or stale
            // handle comes back as an error result rather than as an exception escaping into
            // native code.
            try
            {
                // The pointer is not the table itself: it is resolved to an identifier first, and
                // both the session and the cached object are found from that identifier.
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                // The session is taken here so it can be handed to GetPtrBy when the returned
                // object is turned into a pointer.
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).ConstraintScope;
                // A null property skips GetPtrBy entirely, and the caller gets a successful result
                // wrapping 0, which it has to treat as no scope rather than as a failure.
                if (currentTableProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableProperty, currentTableSession));

            }
            catch (System.Exception exc)
            {
                // The IntPtr-result error helper matches WrapResultToIntPtrResultStruct on the
                // success path. Each method in this file pairs its success wrapper with the catch
                // helper of the same family, so keep the two in step when changing either one.
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }


        /// <summary>
        /// Writes ConstraintScope. The new value arrives as a second identifier pointer, which is
        /// resolved the same way as the table pointer.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Set_ConstraintScope(System.IntPtr thisTablePtr, System.IntPtr lowLevelValue)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTable = Transfer.GetFromCache<ITable>(currentTableId);
                // The value is looked up with TryGetFromCache rather than the GetFromCache used
                // for the table, and whatever comes back is assigned with no null check in this
                // method.
                var valueFromCacheOrNull = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                currentTable.ConstraintScope = valueFromCacheOrNull;
                // A successful set reports through GetVoidResult, so the native side receives a
                // result with no payload.
                return Transfer.GetVoidResult();
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }
        }


       /// <summary>
       /// Reads Columns with the same null-to-zero rule and session pairing as ConstraintScope.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Get_Columns(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).Columns;
                if (currentTableProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableProperty, currentTableSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads Rows with the same null-to-zero rule and session pairing.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Get_Rows(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).Rows;
                if (currentTableProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableProperty, currentTableSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Reads RowsCount, a plain int, so there is no null check and the session is not used to
       /// build the result. For example, a count of 12 is wrapped directly as 12.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Get_RowsCount(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).RowsCount;
                return Transfer.WrapResultToIntResultStruct(currentTableProperty);
            }
            catch (System.Exception exc)
            {
                // Failure uses the int-result error helper to stay in the same family as
                // WrapResultToIntResultStruct.
                return Transfer.GetPtrForIntResultBy(exc);
            }
        }

       /// <summary>
       /// Reads DefaultColumnsPropertyQualifiers with the null-to-zero rule.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_Get_DefaultColumnsPropertyQualifiers(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).DefaultColumnsPropertyQualifiers;
                if (currentTableProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableProperty, currentTableSession));

            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }

       /// <summary>
       /// Runs ApplyFilters on the cached table. ApplyFilters, ApplySorting and ResetFilters share
       /// this shape: they take no arguments and report only success or the caught exception.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_ApplyFilters(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableField = Transfer.GetFromCache<ITable>(currentTableId);
                currentTableField.ApplyFilters();
                return Transfer.GetVoidResult();
            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }

        }

       /// <summary>
       /// Runs ApplySorting, with the same void-result shape as ApplyFilters.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_ApplySorting(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableField = Transfer.GetFromCache<ITable>(currentTableId);
                currentTableField.ApplySorting();
                return Transfer.GetVoidResult();
            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }

        }

       /// <summary>
       /// Runs ResetFilters, with the same void-result shape as ApplyFilters.
       /// </summary>
       [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_ResetFilters(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableField = Transfer.GetFromCache<ITable>(currentTableId);
                currentTableField.ResetFilters();
                return Transfer.GetVoidResult();
            }
            catch (System.Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }

        }

      /// <summary>
      /// Calls UpdateAsync without awaiting it, so this entry point returns as soon as UpdateAsync
      /// returns. The object it returns is handed out as a session-paired pointer, or as 0 if it is
      /// null.
      /// </summary>
      [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static System.IntPtr Table_UpdateAsync(System.IntPtr thisTablePtr)
        {
            try
            {
                var currentTableId = Transfer.GetIdentifierByIdentifierPtr(thisTablePtr);
                var currentTableSession = Transfer.GetSessionBy(currentTableId);
                var currentTableProperty = Transfer.GetFromCache<ITable>(currentTableId).UpdateAsync();
                if (currentTableProperty == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(currentTableProperty, currentTableSession));

            }
            catch (System.Exception exc)
            {
                // Only exceptions thrown before UpdateAsync returns land here. Anything that fails
                // after that point does not pass through this catch.
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }

        }

    }
}
