using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Класс обертка над высокоуровневыми объектами LinkDefCatalog
    /// Предоставляет взаимодействие с драйвером, при вызове методов из высоко-уровневой библиотеки
    /// </summary>
    public class LinkDefCatalog
    {
        /// <summary>
        /// Вызывает метод LinkDefCatalog CreateLinkDefGroup
        /// </summary>
        /// <param name="thisLinkDefCatalogPtr">Указатель на объект LinkDefCatalog</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefCatalog_CreateLinkDefGroupByIdAndStorageType(IntPtr thisLinkDefCatalogPtr, IntPtr lowLevelName, IntPtr lowLevelId, byte lowLevelStorageType) // Generate
        {
            try
            {
                var thisLinkDefCatalogIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefCatalogPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefCatalogIdentifier); // Generate
                var thisLinkDefCatalog = Transfer.GetFromCache<ILinkDefCatalog>(thisLinkDefCatalogIdentifier); // Generate
var name = Transfer.GetStringByPtr(lowLevelName); // Generate
var id = Transfer.GetNullableGuidByPtr(lowLevelId); // Generate
ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType; // Generate
var result = thisLinkDefCatalog.CreateLinkDefGroup(name, id, storageType);  // Generate
                if (result is null) // Generate
                    return 0.WrapResultToIntPtrResultStruct(); // Generate
                return result.GetPtrBy(session).WrapResultToIntPtrResultStruct(); // Generate
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForIntPtrResultBy(); // Generate
            }
        }

        /// <summary>
        /// Вызывает метод LinkDefCatalog CreateLinkDefGroup
        /// </summary>
        /// <param name="thisLinkDefCatalogPtr">Указатель на объект LinkDefCatalog</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefCatalog_CreateLinkDefGroup(IntPtr thisLinkDefCatalogPtr, IntPtr lowLevelName) // Generate
        {
            try
            {
                var thisLinkDefCatalogIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefCatalogPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefCatalogIdentifier); // Generate
                var thisLinkDefCatalog = Transfer.GetFromCache<ILinkDefCatalog>(thisLinkDefCatalogIdentifier); // Generate
var name = Transfer.GetStringByPtr(lowLevelName); // Generate
var result = thisLinkDefCatalog.CreateLinkDefGroup(name, default(Guid?), (ObjectStorageType)0);  // Generate
                if (result is null) // Generate
                    return 0.WrapResultToIntPtrResultStruct(); // Generate
                return result.GetPtrBy(session).WrapResultToIntPtrResultStruct(); // Generate
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForIntPtrResultBy(); // Generate
            }
        }
    }

}
