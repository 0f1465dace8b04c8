/*
 * Exposes document-group creation on an IDocumentCatalog to native callers through
 * UnmanagedCallersOnly entry points, following the same handle, Identifier, session and cache path
 * as Document. Each entry point converts its native arguments and calls CreateDocumentGroup. It
 * returns the new group as a handle bound to the catalog's session, a zero handle when the call
 * gives null, or an error result built from the caught exception.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class DocumentCatalog
{
    /// <summary>
    /// Converts the name, entry flag, icon code, optional id and storage type before
    /// CreateDocumentGroup runs, so a failed conversion creates nothing.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint DocumentCatalog_CreateDocumentGroupByIsEntryAndIconCodeAndIdAndStorageType(nint thisDocumentCatalogPtr,nint lowLevelName,byte lowLevelIsEntry,int lowLevelIconCode,nint lowLevelId,byte lowLevelStorageType)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentCatalogPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocumentCatalog>(thisIdentifier);
            var highLevelName = Transfer.GetStringByPtr(lowLevelName);
            // The flag arrives as a byte and is turned into a bool by GetBoolBy, matching the byte
            // encoding used for bool results.
            var highLevelIsEntry = Transfer.GetBoolBy(lowLevelIsEntry);
            var highLevelIconCode = lowLevelIconCode;
            var highLevelId = Transfer.GetNullableGuidByPtr(lowLevelId);
            // This byte cast is unchecked like any C# enum cast, so every value from 0 to 255
            // reaches CreateDocumentGroup as an ObjectStorageType.
            var highLevelStorageType = (ObjectStorageType)lowLevelStorageType;
            var highLevelReturnValue = thisTarget.CreateDocumentGroup(highLevelName,highLevelIsEntry,highLevelIconCode,highLevelId,highLevelStorageType);
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Calls the name-only CreateDocumentGroup overload, which receives no flag, icon code, id or
    /// storage type.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint DocumentCatalog_CreateDocumentGroup(nint thisDocumentCatalogPtr,nint lowLevelName)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentCatalogPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocumentCatalog>(thisIdentifier);
            var highLevelName = Transfer.GetStringByPtr(lowLevelName);
            var highLevelReturnValue = thisTarget.CreateDocumentGroup(highLevelName);
            // As in the fuller overload, a null group gives a successful zero handle, not an
            // error.
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
}
