/*
 * Exposes an IViewpointFactoryTable to native code: reading its ElementFactoryTableRow and its
 * ViewpointFactoryTableRows, and creating a new row. Each entry point resolves the handle to an
 * identifier, calls GetSessionBy and fetches the table from the Transfer cache. It then returns
 * the object as a handle made with that session, wrapped in a result struct. A null object gives a
 * zero pointer, and any exception becomes an IntPtr error result.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ViewpointFactoryTable
    {
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointFactoryTable_Get_ElementFactoryTableRow(IntPtr thisViewpointFactoryTablePtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointFactoryTablePtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IViewpointFactoryTable>(thisIdentifier).ElementFactoryTableRow;
                // A null row is not an error: it returns a zero pointer wrapped as a success.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointFactoryTable_Get_ViewpointFactoryTableRows(IntPtr thisViewpointFactoryTablePtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointFactoryTablePtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                // The rows come back as one handle for the whole collection, produced by the same
                // GetPtrBy call used for single objects.
                var result = Transfer.GetFromCache<IViewpointFactoryTable>(thisIdentifier).ViewpointFactoryTableRows;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr ViewpointFactoryTable_CreateViewpointFactoryTableRow(IntPtr thisViewpointFactoryTablePtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointFactoryTablePtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                // The new row is created by the managed table; only the returned object is
                // converted, using the table's session.
                var result = Transfer.GetFromCache<IViewpointFactoryTable>(thisIdentifier).CreateViewpointFactoryTableRow();
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                // A failure while creating the row is caught here and returned as an error result,
                // never thrown into native code.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
