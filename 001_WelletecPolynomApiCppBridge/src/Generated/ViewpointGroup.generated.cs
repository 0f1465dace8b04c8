/*
 * Exposes the members of an IViewpointGroup to native code as UnmanagedCallersOnly entry points.
 * Every entry point takes the same path: it turns the incoming handle into an identifier, finds
 * the session for that identifier, fetches the managed object from the cache, converts the
 * remaining native arguments, calls the member and hands back a pointer to a result struct. Object
 * results are turned into handles under the session of the group being called, and a null object
 * becomes a zero handle inside a success result. Any exception is caught and returned as an error
 * result of the same kind as the success result: pointer, byte or void.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no fields, so the handle passed in is the only link
    /// between one native call and the next.
    /// </summary>
    public class ViewpointGroup
    {
        /// <summary>
        /// Getter for Viewpoints. A null collection is not an error: it travels back as a zero
        /// handle in a success result, so the native side has to test for zero as well as for a
        /// failure.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_Get_Viewpoints(nint thisViewpointGroupPtr)
        {
            // An exception escaping an UnmanagedCallersOnly method terminates the process rather
            // than reaching the native caller, so the lookups, the cache fetch and the property
            // read all sit inside this try.
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                // The session is looked up from this group's identifier and later passed to
                // GetPtrBy, so the returned object is handed out under the same session as the
                // group.
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var propertyValue = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier).Viewpoints;
                // Example: if Viewpoints is null, 0 goes to the wrapper and GetPtrBy is skipped;
                // otherwise GetPtrBy produces a handle for the collection in this session.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(propertyValue is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(propertyValue, session));
            }
            catch (Exception exception)
            {
                // Failures use the IntPtr-result error form, so the caller decodes success and
                // failure through the same result kind.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Getter for ParentCatalog, built exactly like the Viewpoints getter; a null parent
        /// catalog comes back as a zero handle, not as an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_Get_ParentCatalog(nint thisViewpointGroupPtr)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var propertyValue = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier).ParentCatalog;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(propertyValue is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(propertyValue, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Getter for ParentGroup; a null value likewise yields a zero handle in a success result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_Get_ParentGroup(nint thisViewpointGroupPtr)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var propertyValue = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier).ParentGroup;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(propertyValue is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(propertyValue, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Binding for the four-argument CreateViewpointGroup overload. The native arguments arrive
        /// in the same order as the managed parameters: name, icon code, id, storage type.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CreateViewpointGroupByIconCodeAndIdAndStorageType(nint thisViewpointGroupPtr,
            nint lowLevelName, int lowLevelIconCode, nint lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                // The name comes in as a pointer and is turned into a managed string before the
                // call.
                var name = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelName);
                // The icon code needs no conversion; the int is passed through unchanged.
                var iconCode = lowLevelIconCode;
                // The id is read through a pointer into a nullable Guid, so the managed overload
                // can receive either an id or none through one parameter.
                var id = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetNullableGuidByPtr(lowLevelId);
                // C# enum casts do not check range, so any byte value becomes an ObjectStorageType
                // here, including one with no named member; for example, byte 1 becomes whatever
                // member has value 1, if any.
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var result = thisViewpointGroup.CreateViewpointGroup(name, iconCode, id, storageType);
                // The new group is handed back as a handle in this group's session, or as zero if
                // CreateViewpointGroup returns null.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Name-only counterpart of the entry point above. It calls the one-argument managed
        /// overload, so no icon code, id or storage type crosses the boundary.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CreateViewpointGroup(nint thisViewpointGroupPtr, nint lowLevelName)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var name = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelName);
                var result = thisViewpointGroup.CreateViewpointGroup(name);
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Binding for the four-argument CreateViewpoint overload: name, nullable id, storage type
        /// and protection, with the last two each sent as a single byte.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CreateViewpointByIdAndStorageTypeAndProtection(nint thisViewpointGroupPtr,
            nint lowLevelName, nint lowLevelId, byte lowLevelStorageType, byte lowLevelProtection)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var name = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelName);
                var id = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                // Protection is cast from its byte in the same unchecked way as the storage type.
                var protection = (Protection)lowLevelProtection;
                var result = thisViewpointGroup.CreateViewpoint(name, id, storageType, protection);
                // The new viewpoint is returned as a handle in this group's session, or as zero
                // for null.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Name-only counterpart of the CreateViewpoint binding above, calling the one-argument
        /// managed overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CreateViewpoint(nint thisViewpointGroupPtr, nint lowLevelName)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var name = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelName);
                var result = thisViewpointGroup.CreateViewpoint(name);
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Copies this group to another owner with copying options. The owner arrives as a second
        /// handle and goes through TryGetFromCache, whereas this group goes through GetFromCache.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CopyToByOptions(nint thisViewpointGroupPtr, nint lowLevelGroupOwner,
            nint lowLevelNameOfTheCopy, int lowLevelOptions)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var groupOwner =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IViewpointGroupOwner>(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var nameOfTheCopy = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                // The int is cast straight to ClassificationCopyingOptions with no check, so any
                // bit pattern the native side sends reaches CopyTo as is.
                var options = (ClassificationCopyingOptions)lowLevelOptions;
                var result = thisViewpointGroup.CopyTo(groupOwner, nameOfTheCopy, options);
                // The copy is handed out under this group's session, not one looked up from the
                // owner, and is zero if CopyTo returns null.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Same copy without the options argument, calling the two-argument CopyTo overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CopyTo(nint thisViewpointGroupPtr, nint lowLevelGroupOwner,
            nint lowLevelNameOfTheCopy)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var groupOwner =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IViewpointGroupOwner>(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var nameOfTheCopy = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                var result = thisViewpointGroup.CopyTo(groupOwner, nameOfTheCopy);
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(result is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Asks whether this group may be moved under the given owner. The bool answer goes through
        /// GetByteBy into a byte result, and the catch uses the byte-result error form to match.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_CanMoveTo(nint thisViewpointGroupPtr, nint lowLevelGroupOwner)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var groupOwner =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IViewpointGroupOwner>(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToByteResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetByteBy(thisViewpointGroup.CanMoveTo(groupOwner)));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Moves this group under the given owner. On success nothing is returned except
        /// GetVoidResult, so the caller learns of a failed move only through the void-kind error
        /// result from the catch.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointGroup_MoveTo(nint thisViewpointGroupPtr, nint lowLevelGroupOwner)
        {
            try
            {
                var thisViewpointGroupIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointGroupPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointGroupIdentifier);
                var thisViewpointGroup = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointGroup>(thisViewpointGroupIdentifier);
                var groupOwner =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IViewpointGroupOwner>(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                // The move runs before any result is built; if it throws, control jumps to the
                // catch and GetVoidResult is never reached.
                thisViewpointGroup.MoveTo(groupOwner);
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(exception);
            }
        }
    }
}
