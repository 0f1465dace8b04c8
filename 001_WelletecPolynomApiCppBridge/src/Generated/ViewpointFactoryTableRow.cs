/*
 * Lets native code navigate from an IViewpointFactoryTableRow back to its ViewpointFactoryTable.
 * The row handle is resolved to an identifier, and the session and cached row are fetched. The
 * table is returned as a handle in a result struct, a zero pointer if null, or an IntPtr error
 * result if an exception is thrown.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ViewpointFactoryTableRow
    {
        [UnmanagedCallersOnly]
        public static IntPtr ViewpointFactoryTableRow_Get_ViewpointFactoryTable(IntPtr thisViewpointFactoryTableRowPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointFactoryTableRowPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IViewpointFactoryTableRow>(thisIdentifier).ViewpointFactoryTable;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The table handle is made with the session taken from the row's own identifier.
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
