/*
 * Exposes the two read-only properties of a table property value column to native callers as
 * unmanaged entry points. Each call takes a pointer to an identifier and resolves it to a session
 * and to the cached ITablePropertyValueColumn. It then reads one property and returns the result
 * as a pointer made under that same session, wrapped in a result struct. A null property comes
 * back as a wrapped zero pointer, and any exception becomes an error result instead of leaving the
 * method.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Metadata.Attributes;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class TablePropertyValueColumn
{
    [UnmanagedCallersOnly]
    public static IntPtr TablePropertyValueColumn_Get_OwnerValue(IntPtr thisTablePropertyValueColumnPtr)
    {
        try
        {
            // The session found here is the one the returned object's pointer is later made under,
            // so input and output handles share one session.
            Identifier thisTablePropertyValueColumnIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValueColumnPtr);
            ISession session = Transfer.GetSessionBy(thisTablePropertyValueColumnIdentifier);

            ITablePropertyValueColumn thisTablePropertyValueColumn = Transfer.GetFromCache<ITablePropertyValueColumn>(thisTablePropertyValueColumnIdentifier);
            ITablePropertyValue propertyResult = thisTablePropertyValueColumn.OwnerValue;

            // Null is reported as a successful result holding IntPtr.Zero, not as an error.
            if (propertyResult == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            
            IntPtr result = Transfer.GetPtrBy(propertyResult, session);

            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (Exception exception)
        {
            // Exceptions cannot be propagated back into native code from an UnmanagedCallersOnly
            // method, so they are caught and packed into the same IntPtr result shape as a
            // success.
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr TablePropertyValueColumn_Get_TablePropertyDefinitionColumn(IntPtr thisTablePropertyValueColumnPtr)
    {
        try
        {
            Identifier thisTablePropertyValueColumnIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTablePropertyValueColumnPtr);
            ISession session = Transfer.GetSessionBy(thisTablePropertyValueColumnIdentifier);

            ITablePropertyValueColumn thisTablePropertyValueColumn = Transfer.GetFromCache<ITablePropertyValueColumn>(thisTablePropertyValueColumnIdentifier);
            ITablePropertyDefinitionColumn propertyResult = thisTablePropertyValueColumn.TablePropertyDefinitionColumn;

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
