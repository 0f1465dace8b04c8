/*
 * Lets native callers read and edit a table's column definitions through unmanaged entry points on
 * a cached ITableSettings. Every method resolves the settings pointer to an identifier, a session
 * and the cached object, and resolves any column-definition or property-qualifier argument the
 * same way. It then makes one property read or method call and returns a result matching its type:
 * a pointer, a byte for booleans, an int, or void. Operations that accept either an
 * ITableColumnDefinition or an IPropertyQualifier are split into two methods whose suffix names
 * the argument kind. Exceptions are caught in every method and returned as an error result of the
 * same shape.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Metadata.Attributes;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class TableSettings
{
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_Get_TableColumnDefinitions(IntPtr thisTableSettingsPtr)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);
            // Returns the whole definitions collection as one session-bound pointer; null becomes
            // a wrapped zero pointer.
            IApiReadOnlyCollection<ITableColumnDefinition> propertyResult = thisTableSettings.TableColumnDefinitions;

            if (propertyResult == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            
            IntPtr result = Transfer.GetPtrBy(propertyResult, session);

            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    /// <summary>
    /// Creates a column definition for the given property qualifier and hands the new object back
    /// to native code as a pointer made under the settings' session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_CreateTableColumnDefinition(IntPtr thisTableSettingsPtr, IntPtr lowLevelPropertyQualifier)
    {
        try
        {
            // Each entry point starts by turning the incoming pointer into an Identifier, which is
            // then used both to find the session and to fetch the cached settings.
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);
            Identifier lowLevelPropertyQualifierIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier);
            // The settings object is fetched with GetFromCache, but arguments go through
            // TryGetFromCache, and whatever that yields is passed on to
            // CreateTableColumnDefinition unchanged.
            IPropertyQualifier propertyQualifier = Transfer.TryGetFromCache<IPropertyQualifier>(lowLevelPropertyQualifierIdentifier);
            
            ITableColumnDefinition methodResult = thisTableSettings.CreateTableColumnDefinition(propertyQualifier);

            if (methodResult == null) return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            
            // The new definition's pointer is made under the settings' session, the same session
            // the caller's handle belongs to.
            IntPtr result = Transfer.GetPtrBy(methodResult, session);

            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    /// <summary>
    /// Removes a column given its definition object; there is no return value, so success is the
    /// plain void result and failure the void-shaped error result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_DeleteTableColumnDefinitionByTableColumnDefinition(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelTableColumnDefinition)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);
            
            Identifier tableColumnDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTableColumnDefinition);
            ITableColumnDefinition tableColumnDefinition = 
                    Transfer.TryGetFromCache<ITableColumnDefinition>(tableColumnDefinitionIdentifier);

            // Nothing is checked here first; CanDeleteTableColumnDefinitionByTableColumnDefinition
            // is the separate query for that, and any exception from the delete is returned
            // through the catch block.
            thisTableSettings.DeleteTableColumnDefinition(tableColumnDefinition);

            return Transfer.GetVoidResult(); // Пустой результат
        }
        catch (Exception exception)
        {
            // The void variant of the error builder is used so the error has the same shape as the
            // success result above.
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }

    /// <summary>
    /// Same removal as the previous method, but the column is identified by a property qualifier,
    /// the same kind of argument CreateTableColumnDefinition takes.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_DeleteTableColumnDefinitionByPropertyQualifier(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelPropertyQualifier)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);
            
            Identifier propertyQualifierIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier);
            IPropertyQualifier propertyQualifier = 
                    Transfer.TryGetFromCache<IPropertyQualifier>(propertyQualifierIdentifier);

            // This calls the IPropertyQualifier overload of DeleteTableColumnDefinition, picked at
            // compile time from the declared type of the argument.
            thisTableSettings.DeleteTableColumnDefinition(propertyQualifier);

            return Transfer.GetVoidResult(); // Пустой результат
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }

    /// <summary>
    /// Asks whether a column definition may be deleted and returns the answer as a byte result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_CanDeleteTableColumnDefinitionByTableColumnDefinition(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelTableColumnDefinition)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier tableColumnDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTableColumnDefinition);
            ITableColumnDefinition tableColumnDefinition = 
                    Transfer.TryGetFromCache<ITableColumnDefinition>(tableColumnDefinitionIdentifier);

            bool methodResult = thisTableSettings.CanDeleteTableColumnDefinition(tableColumnDefinition);

            // GetByteBy turns the bool into a byte before wrapping, since bool has no single fixed
            // size across managed and native code and a byte does.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
        }
        catch (Exception exception)
        {
            // Errors use the byte-result variant to match the success path.
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }

    /// <summary>
    /// Same check as the previous method, keyed by property qualifier instead of the definition
    /// object.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_CanDeleteTableColumnDefinitionByPropertyQualifier(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelPropertyQualifier)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier propertyQualifierIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier);
            IPropertyQualifier propertyQualifier = 
                    Transfer.TryGetFromCache<IPropertyQualifier>(propertyQualifierIdentifier);

            bool methodResult = thisTableSettings.CanDeleteTableColumnDefinition(propertyQualifier);

            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }

    /// <summary>
    /// Reads a column's current position as an int result; the int needs no conversion and is
    /// wrapped as it is.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_GetColumnPositionByTableColumnDefinition(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelTableColumnDefinition)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier tableColumnDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTableColumnDefinition);
            ITableColumnDefinition tableColumnDefinition = 
                    Transfer.TryGetFromCache<ITableColumnDefinition>(tableColumnDefinitionIdentifier);

            // The position is passed back unchanged; no range or sign check is made here.
            int methodResult = thisTableSettings.GetColumnPosition(tableColumnDefinition);

            return Transfer.WrapResultToIntResultStruct(methodResult);
        }
        catch (Exception exception)
        {
            // Errors use the int-result variant, matching the success path.
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }

    /// <summary>
    /// Moves a column definition to a new position and returns a void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_SetColumnPositionByTableColumnDefinition(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelTableColumnDefinition, int lowLevelNewPosition)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier tableColumnDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTableColumnDefinition);
            ITableColumnDefinition tableColumnDefinition = 
                    Transfer.TryGetFromCache<ITableColumnDefinition>(tableColumnDefinitionIdentifier);
            
            // The native int is copied as is, and out-of-range positions are not rejected here.
            // They go to SetColumnPosition, and any exception it throws comes back as the void
            // error result.
            int newPosition = lowLevelNewPosition;

            thisTableSettings.SetColumnPosition(tableColumnDefinition, newPosition);

            return Transfer.GetVoidResult(); // Пустой результат
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }

    /// <summary>
    /// Same lookup as GetColumnPositionByTableColumnDefinition, with the column named by a property
    /// qualifier.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_GetColumnPositionByPropertyQualifier(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelPropertyQualifier)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier propertyQualifierIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier);
            IPropertyQualifier propertyQualifier = 
                    Transfer.TryGetFromCache<IPropertyQualifier>(propertyQualifierIdentifier);

            int methodResult = thisTableSettings.GetColumnPosition(propertyQualifier);

            return Transfer.WrapResultToIntResultStruct(methodResult);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }

    /// <summary>
    /// Same move as SetColumnPositionByTableColumnDefinition, with the column named by a property
    /// qualifier; newPosition is passed through without checks.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr TableSettings_SetColumnPositionByPropertyQualifier(
            IntPtr thisTableSettingsPtr, IntPtr lowLevelPropertyQualifier, int lowLevelNewPosition)
    {
        try
        {
            Identifier thisTableSettingsIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTableSettingsPtr);
            ISession session = Transfer.GetSessionBy(thisTableSettingsIdentifier);

            // Входные параметры
            ITableSettings thisTableSettings = Transfer.GetFromCache<ITableSettings>(thisTableSettingsIdentifier);

            Identifier propertyQualifierIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyQualifier);
            IPropertyQualifier propertyQualifier = 
                    Transfer.TryGetFromCache<IPropertyQualifier>(propertyQualifierIdentifier);
            
            int newPosition = lowLevelNewPosition;

            // Relies on the IPropertyQualifier overload of SetColumnPosition, chosen at compile
            // time by the argument's declared type.
            thisTableSettings.SetColumnPosition(propertyQualifier, newPosition);

            return Transfer.GetVoidResult(); // Пустой результат
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
