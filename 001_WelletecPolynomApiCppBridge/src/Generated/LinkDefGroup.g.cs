using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Класс обертка над высокоуровневыми объектами LinkDefGroup
    /// Предоставляет взаимодействие с драйвером, при вызове методов из высоко-уровневой библиотеки
    /// </summary>
    public class LinkDefGroup
    {

        /// <summary>
        /// Вызывает метод LinkDefGroup Get_ParentGroup
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_Get_ParentGroup(IntPtr thisLinkDefGroupPtr) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
                var result = thisLinkDefGroup.ParentGroup;  // Generate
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
        /// Вызывает метод LinkDefGroup Get_LinkDefinitions
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_Get_LinkDefinitions(IntPtr thisLinkDefGroupPtr) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
                var result = thisLinkDefGroup.LinkDefinitions;  // Generate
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
        /// Вызывает метод LinkDefGroup CreateLinkDefGroup
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_CreateLinkDefGroupByIdAndStorageType(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelId, byte lowLevelStorageType) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var name = Transfer.GetStringByPtr(lowLevelName); // Generate
var id = Transfer.GetNullableGuidByPtr(lowLevelId); // Generate
ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType; // Generate
var result = thisLinkDefGroup.CreateLinkDefGroup(name, id, storageType);  // Generate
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
        /// Вызывает метод LinkDefGroup CreateLinkDefGroup
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_CreateLinkDefGroup(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelName) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var name = Transfer.GetStringByPtr(lowLevelName); // Generate
var result = thisLinkDefGroup.CreateLinkDefGroup(name, default(Guid?), (ObjectStorageType)0);  // Generate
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
        /// Вызывает метод LinkDefGroup CreateLinkDefinition
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_CreateLinkDefinitionBySourceMultiplicityAndDestinationMultiplicityAndIdAndStorageTypeAndSourceEndIdAndDestinationEndId(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelSourceName, IntPtr lowLevelDestinationName, int lowLevelSourceMultiplicity, int lowLevelDestinationMultiplicity, IntPtr lowLevelId, byte lowLevelStorageType, IntPtr lowLevelSourceEndId, IntPtr lowLevelDestinationEndId) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var sourceName = Transfer.GetStringByPtr(lowLevelSourceName); // Generate
var destinationName = Transfer.GetStringByPtr(lowLevelDestinationName); // Generate
LinkEndMultiplicity? sourceMultiplicity = (LinkEndMultiplicity?)lowLevelSourceMultiplicity; // Generate
LinkEndMultiplicity? destinationMultiplicity = (LinkEndMultiplicity?)lowLevelDestinationMultiplicity; // Generate
var id = Transfer.GetNullableGuidByPtr(lowLevelId); // Generate
ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType; // Generate
var sourceEndId = Transfer.GetNullableGuidByPtr(lowLevelSourceEndId); // Generate
var destinationEndId = Transfer.GetNullableGuidByPtr(lowLevelDestinationEndId); // Generate
var result = thisLinkDefGroup.CreateLinkDefinition(sourceName, destinationName, sourceMultiplicity, destinationMultiplicity, id, storageType, sourceEndId, destinationEndId);  // Generate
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
        /// Вызывает метод LinkDefGroup CreateLinkDefinition
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_CreateLinkDefinition(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelSourceName, IntPtr lowLevelDestinationName) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var sourceName = Transfer.GetStringByPtr(lowLevelSourceName); // Generate
var destinationName = Transfer.GetStringByPtr(lowLevelDestinationName); // Generate
var result = thisLinkDefGroup.CreateLinkDefinition(sourceName, destinationName, default(LinkEndMultiplicity?), default(LinkEndMultiplicity?), default(Guid?), (ObjectStorageType)0, default(Guid?), default(Guid?));  // Generate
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
        /// Вызывает метод LinkDefGroup MoveTo
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        /// <param name="lowLevelDestinationGroupOwner">Указатель на объект DestinationGroupOwner</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_MoveTo(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelDestinationGroupOwner) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var destinationGroupOwner = Transfer.TryGetFromCache<ILinkDefGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner)); // Generate
                thisLinkDefGroup.MoveTo(destinationGroupOwner);
                return Transfer.GetVoidResult();
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForVoidResultBy(); // Generate
            }
        }


        /// <summary>
        /// Вызывает метод LinkDefGroup CanMoveTo
        /// </summary>
        /// <param name="thisLinkDefGroupPtr">Указатель на объект LinkDefGroup</param>
        /// <param name="lowLevelDestinationGroupOwner">Указатель на объект DestinationGroupOwner</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroup_CanMoveTo(IntPtr thisLinkDefGroupPtr, IntPtr lowLevelDestinationGroupOwner) // Generate
        {
            try
            {
                var thisLinkDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupIdentifier); // Generate
                var thisLinkDefGroup = Transfer.GetFromCache<ILinkDefGroup>(thisLinkDefGroupIdentifier); // Generate
var destinationGroupOwner = Transfer.TryGetFromCache<ILinkDefGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner)); // Generate
                var ret = thisLinkDefGroup.CanMoveTo(destinationGroupOwner);

                return ret.GetByteBy().WrapResultToByteResultStruct();
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForByteResultBy(); // Generate
            }
        }
    }

}
