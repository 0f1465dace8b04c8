/*
 * Exposes a table row's owner and its cell collection to native callers, following the same steps
 * for each. The row's identifier pointer is resolved to its session and to the cached ITableRow,
 * the property is read, and the value is returned as a session-bound pointer inside a result
 * struct. Null reads give a wrapped zero pointer, and exceptions become error results.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Metadata.Attributes;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class TableRow
{
    [UnmanagedCallersOnly]
    public static IntPtr TableRow_Get_Owner(IntPtr thisTableRowPtr)
    {
        try
        {
            Identifier thisTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableRowPtr);
            ISession session = Transfer.GetSessionBy(thisTableRowIdentifier);

            ITableRow thisTableRow = Transfer.GetFromCache<ITableRow>(thisTableRowIdentifier);
            IPropertyOwner propertyResult = thisTableRow.Owner;

            // An absent owner is a normal result, encoded as a zero pointer rather than an error.
            if (propertyResult == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            
            IntPtr result = Transfer.GetPtrBy(propertyResult, session);

            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr TableRow_Get_Cells(IntPtr thisTableRowPtr)
    {
        try
        {
            Identifier thisTableRowIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableRowPtr);
            ISession session = Transfer.GetSessionBy(thisTableRowIdentifier);

            ITableRow thisTableRow = Transfer.GetFromCache<ITableRow>(thisTableRowIdentifier);
            // The collection is returned as one pointer to the IApiReadOnlyCollection itself, not
            // element by element.
            IApiReadOnlyCollection<ITableCell> propertyResult = thisTableRow.Cells;

            if (propertyResult == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            
            IntPtr result = Transfer.GetPtrBy(propertyResult, session);

            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
}
