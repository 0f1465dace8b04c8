/*
 * Bridges three ICatalog operations to native code: creating a group with full settings, creating
 * a group by name only, and copying the catalog to another reference. Each entry point resolves
 * the catalog from its handle and the session from the catalog's identifier. It then converts each
 * raw argument to its managed type, calls the catalog, and returns the result as a session-bound
 * pointer, or 0 when the result is null. Handles for other API objects are resolved separately
 * from the catalog handle, and failures become an IntPtr error result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class Catalog
    {

        [UnmanagedCallersOnly]
        public static IntPtr Catalog_CreateGroupByIsEntryAndIconCodeAndIdAndStorageType(
        IntPtr thisCatalogPtr,
        IntPtr lowLevelName,
        byte lowLevelIsEntry,
        int lowLevelIconCode,
        IntPtr lowLevelId,
        byte lowLevelStorageType)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalog = Transfer.GetFromCache<ICatalog>(thisIdentifier);
                
                    var name = Transfer.GetStringByPtr(lowLevelName);
                    // Booleans cross the boundary as a byte and are converted by GetBoolBy.
                    var isEntry = Transfer.GetBoolBy(lowLevelIsEntry);
                    var iconCode = lowLevelIconCode;
                    // The optional id arrives as a pointer and is read as a nullable Guid, so this
                    // overload can also be called without an id.
                    var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                    // Casting a byte to an enum in C# does not check that the value is defined, so
                    // an unknown storage type reaches CreateGroup unchanged.
                    var storageType = (ObjectStorageType)lowLevelStorageType;
                    var item = thisCatalog.CreateGroup(name, isEntry, iconCode, id, storageType);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    // The new group's pointer is tied to the catalog's session, not to a session
                    // of its own.
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Catalog_CreateGroup(
        IntPtr thisCatalogPtr,
        IntPtr lowLevelName)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalog = Transfer.GetFromCache<ICatalog>(thisIdentifier);
                
                    var name = Transfer.GetStringByPtr(lowLevelName);
                    // This is the one-argument CreateGroup overload; the name is the only input
                    // the native side supplies.
                    var item = thisCatalog.CreateGroup(name);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr Catalog_CopyTo(
        IntPtr thisCatalogPtr,
        IntPtr lowLevelDestinationReference,
        IntPtr lowLevelNameOfTheCopy,
        int lowLevelOptions)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisCatalogPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisCatalog = Transfer.GetFromCache<ICatalog>(thisIdentifier);
                
                    // The destination is resolved from its own handle's identifier, not from the
                    // catalog's thisIdentifier.
                    var destinationReference = Transfer.TryGetFromCache<IReference>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationReference));
                    var nameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                    // The options come in as an int and are cast to ClassificationCopyingOptions
                    // without validation, so any bit pattern, including undefined combinations, is
                    // passed to CopyTo.
                    var options = (ClassificationCopyingOptions)lowLevelOptions;
                    var item = thisCatalog.CopyTo(destinationReference, nameOfTheCopy, options);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
