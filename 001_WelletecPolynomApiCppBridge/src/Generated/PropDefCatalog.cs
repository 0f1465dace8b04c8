/*
 * Exposes creation of property-definition groups to unmanaged callers through static entry points.
 * Each entry point resolves the incoming catalog handle to an Identifier and uses it to find the
 * owning session and the cached IPropDefCatalog. It then converts the raw arguments and calls
 * CreatePropDefGroup. The new group becomes a pointer tied to that session and is wrapped in a
 * result struct, and a null group is wrapped as a default pointer. Exceptions become error results
 * so they never cross the UnmanagedCallersOnly boundary.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class PropDefCatalog
    {
        /// <summary>Метод создает группу определений свойств с заданными именем, идентификатором и типом хранения.</summary>
        [UnmanagedCallersOnly] public static IntPtr PropDefCatalog_CreatePropDefGroupByIdAndStorageType(IntPtr thisPropDefCatalogPtr, IntPtr lowLevelName, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                // The identifier is resolved first because the session lookup and the catalog
                // lookup below are both keyed by it.
                Identifier thisPropDefCatalogPtrInternalId = Transfer.GetIdentifierByIdentifierPtr(thisPropDefCatalogPtr);
                ISession session = Transfer.GetSessionBy(thisPropDefCatalogPtrInternalId);
                IPropDefCatalog thisPropDefCatalog = Transfer.GetFromCache<IPropDefCatalog>(thisPropDefCatalogPtrInternalId);
                string name = Transfer.GetStringByPtr(lowLevelName);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The byte is cast directly without checks, so the caller must send a number that
                // matches an ObjectStorageType member.
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;
                var result = thisPropDefCatalog.CreatePropDefGroup(name, id, storageType);
                if ( result == null )
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>Метод создает группу определений свойств с заданным именем и типом хранения по умолчанию.</summary>
        [UnmanagedCallersOnly] public static IntPtr PropDefCatalog_CreatePropDefGroup(IntPtr thisPropDefCatalogPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefCatalogPtrInternalId = Transfer.GetIdentifierByIdentifierPtr(thisPropDefCatalogPtr);
                ISession session = Transfer.GetSessionBy(thisPropDefCatalogPtrInternalId);
                IPropDefCatalog thisPropDefCatalog = Transfer.GetFromCache<IPropDefCatalog>(thisPropDefCatalogPtrInternalId);
                string name = Transfer.GetStringByPtr(lowLevelName);
                // A null id and the enum's zero value stand in for the arguments that the other
                // entry point takes from its caller.
                var result = thisPropDefCatalog.CreatePropDefGroup(name, null, default);
                if ( result == null )
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
