/*
 * Exposes one session-objects service to native code as a flat set of static exported functions,
 * each taking a handle to that service plus plain values such as pointers, integers and bytes.
 * Every entry point follows the same path: Transfer turns the handle into a cache identifier,
 * finds the owning session and the cached ISessionObjects instance, and the raw arguments become
 * managed strings, GUIDs, enums or cached API objects before the one matching member is called.
 * Results go back as a pointer to a typed result built by Transfer, with API objects turned into
 * handles for the receiver's session and null turned into zero. Each body runs inside a try block
 * whose catch hands any Exception back through that same result channel, so a managed Exception
 * does not reach the native caller. The class keeps no state of its own; anything shared lives in
 * Transfer's cache and behind the session objects.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using System;
using System.Runtime.InteropServices;

#nullable enable
#pragma warning disable 169 // Handle function pointers are not unused
#pragma warning disable 219 // Spurious unused variable warning workaround
#pragma warning disable 414 // Handle fields are not unused
#pragma warning disable 618 // Ignore use of deprecated members
#pragma warning disable 1573 // Spurious "no matching param" warning workaround
#pragma warning disable 1591 // Incomplete doc commments
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Has no fields and no instance members, only static exports, so nothing here remembers an
    /// earlier call. Each export depends only on its arguments and on what Transfer and
    /// ISessionObjects hold, and any order between calls is decided there, not in this class.
    /// </summary>
    public class SessionObjects
    {
        /// <summary>
        /// Reads PropDefCatalog from the session objects behind the handle and returns it as a
        /// handle. Its steps are the template every later export repeats, so a change to lookup,
        /// null handling or error handling here usually has to be made in all of them as well.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_PropDefCatalog(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                // Turns the pointer the native caller holds back into the identifier that keys the
                // managed cache; every export in this class begins with this step.
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                // The owning session is found from the same identifier so that GetPtrBy below can
                // produce the returned handle for the receiver's session rather than any other.
                var s = Transfer.GetSessionBy(idf);
                // The receiver is fetched with GetFromCache, while object arguments in later
                // exports use TryGetFromCache; if this lookup throws, the catch block turns the
                // exception into an error result.
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).PropDefCatalog;
                // A null property value becomes a result holding zero, so the native side receives
                // an empty handle as a successful result instead of an error.
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                // GetPtrBy is given both the object and the session; the session argument ties the
                // new handle to the session of the receiver.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                // The error helper matches the kind of the success result, IntPtr here; the catch
                // is needed because an exception escaping an UnmanagedCallersOnly method ends the
                // process instead of reaching the native caller.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same lookup, read and wrap sequence as the PropDefCatalog export, reading LinkDefCatalog
        /// instead. The property is read afresh on every call; this bridge keeps no copy, so two
        /// calls may return handles for different objects if the underlying value changes.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_LinkDefCatalog(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).LinkDefCatalog;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the FormulaCatalog property as a handle bound to the receiver's session, with a
        /// null value reported as zero and any exception reported through the IntPtr error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_FormulaCatalog(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).FormulaCatalog;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the EventLogRoot property of the session objects. As in the other property
        /// exports, null is a normal outcome that the native side sees as a zero handle, not as a
        /// failure.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_EventLogRoot(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).EventLogRoot;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns FullMetaInformation as a handle. Only the property name differs from the
        /// neighbouring getters, so a change to how those wrap their result must be repeated here.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_FullMetaInformation(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).FullMetaInformation;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the TicketsManager property as a handle for the receiver's session, or zero when
        /// the property is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_TicketsManager(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).TicketsManager;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns RootConcepts as one handle. The value goes through GetPtrBy, not
        /// GetPtrByCollectionOfApiObjects, so the native side receives a single handle for whatever
        /// object the property holds rather than a list of handles built here.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_RootConcepts(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).RootConcepts;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllConcepts through the single-object GetPtrBy path, the same way as
        /// RootConcepts; a null property yields zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllConcepts(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllConcepts;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllMeasureEntities as one handle for the receiver's session, with null mapped to
        /// zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllMeasureEntities(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllMeasureEntities;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllReferences as one handle; like the other "All" getters it is not converted
        /// element by element in this bridge.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllReferences(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllReferences;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllPropertyDefinitions through the same single-handle path; a thrown exception
        /// is reported as an IntPtr error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllPropertyDefinitions(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllPropertyDefinitions;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllLinkDefinitions as one handle for the receiver's session, or zero for null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllLinkDefinitions(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllLinkDefinitions;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllIndexableContractPropertySources as one handle. The property is read once per
        /// call and not stored.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllIndexableContractPropertySources(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllIndexableContractPropertySources;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllPublicContractPropertySources, wrapped exactly like the indexable variant
        /// above.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllPublicContractPropertySources(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllPublicContractPropertySources;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllRestrictedLists as one handle, or zero when the property is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllRestrictedLists(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllRestrictedLists;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns AllPropDefGroups as one handle bound to the receiver's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_AllPropDefGroups(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).AllPropDefGroups;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the NotificationSystem property as a handle; this is the last of the plain
        /// property getters, and everything after this point takes arguments or calls a method.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Get_NotificationSystem(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var ret = Transfer.GetFromCache<ISessionObjects>(idf).NotificationSystem;
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Calls CheckModified and reports its boolean as a byte result. The error path uses
        /// GetPtrForByteResultBy so that success and failure share the byte kind; every export in
        /// this class pairs its error helper with the kind of its success result.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CheckModified(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CheckModified();
                // Transfer.GetByteBy turns the managed bool into the byte the native signature
                // carries.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(ret));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Fetches one known concept chosen by an integer kind code and returns it as a handle, or
        /// zero when GetKnownConcept returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetKnownConcept(IntPtr thisSessionObjectsPtr, int lowLevelConceptKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // The int is cast to KnownConceptKind without a range check; C# allows any integer
                // here, so 9999 becomes a KnownConceptKind holding 9999 and only GetKnownConcept
                // decides what happens with it.
                var conceptKind = (KnownConceptKind)lowLevelConceptKind;
                var ret = sessionObjects.GetKnownConcept(conceptKind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Fetches a known property definition by kind code. The int is cast to
        /// KnownPropertyDefinitionKind unchecked, as in the concept export, and a null result
        /// becomes zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetKnownPropertyDefinition(IntPtr thisSessionObjectsPtr, int lowLevelDefinitionKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var definitionKind = (KnownPropertyDefinitionKind)lowLevelDefinitionKind;
                var ret = sessionObjects.GetKnownPropertyDefinition(definitionKind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Fetches a known link definition; the raw int becomes KnownLinkDefinitionKind by a plain
        /// cast, so unknown codes are passed on unchanged rather than rejected here.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetKnownLinkDefinition(IntPtr thisSessionObjectsPtr, int lowLevelLinkKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var linkKind = (KnownLinkDefinitionKind)lowLevelLinkKind;
                var ret = sessionObjects.GetKnownLinkDefinition(linkKind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Fetches a known role by kind code, cast unchecked to KnownRoleKind, and returns it as a
        /// handle for the receiver's session or zero for null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetKnownRole(IntPtr thisSessionObjectsPtr, int lowLevelRoleKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var roleKind = (KnownRoleKind)lowLevelRoleKind;
                var ret = sessionObjects.GetKnownRole(roleKind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Fetches a known permission; the kind code is cast to KnownPermissionKind, and whatever
        /// GetKnownPermission does with an unnamed value is the result the caller sees.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetKnownPermission(IntPtr thisSessionObjectsPtr, int lowLevelPermissionKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var permissionKind = (KnownPermissionKind)lowLevelPermissionKind;
                var ret = sessionObjects.GetKnownPermission(permissionKind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Resolves one location string to an object using explicit LocateOptions. It and the next
        /// export call two overloads of Locate: this one passes the options, the next one leaves
        /// that choice to the one-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_LocateByOptions(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocation, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // The location text is read out of native memory by GetStringByPtr before the
                // call; how a zero pointer turns out is up to that helper.
                var location = Transfer.GetStringByPtr(lowLevelLocation);
                // The options int is cast to LocateOptions unchecked, so bit patterns with no
                // named member are passed on as they are.
                var options = (LocateOptions)lowLevelOptions;
                var ret = sessionObjects.Locate(location, options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Resolves a location string with the one-argument Locate overload and returns the found
        /// object as a handle, or zero when nothing is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Locate(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocation)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var location = Transfer.GetStringByPtr(lowLevelLocation);
                var ret = sessionObjects.Locate(location);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Compares two location strings and returns the int from CompareLocations unchanged inside
        /// an int result, so its sign or size carries whatever meaning that method gives it.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CompareLocations(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocationA, IntPtr lowLevelLocationB)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // Location A is converted first and goes to the first parameter; swapping the two
                // conversions would swap the comparison's operands and so its answer.
                var locationA = Transfer.GetStringByPtr(lowLevelLocationA);
                var locationB = Transfer.GetStringByPtr(lowLevelLocationB);
                var ret = sessionObjects.CompareLocations(locationA, locationB);
                // The int result kind pairs with GetPtrForIntResultBy in the catch below.
                return Transfer.WrapResultToIntResultStruct(ret);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Resolves many location strings at once with explicit options and returns the found
        /// objects as a collection of handles built by GetPtrByCollectionOfApiObjects.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_LocateObjectsByOptions(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocations, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // The list of locations arrives as one pointer and Transfer turns it into a
                // managed enumerable of strings.
                var locations = Transfer.GetEnumerableOfStringsBy(lowLevelLocations);
                var options = (LocateOptions)lowLevelOptions;
                // Unlike the single-object exports there is no null check before wrapping; what a
                // null collection produces is decided by GetPtrByCollectionOfApiObjects.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(sessionObjects.LocateObjects(locations, options), s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same as LocateObjectsByOptions but calls the overload without options; the collection is
        /// again wrapped as a list of handles for the receiver's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_LocateObjects(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocations)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var locations = Transfer.GetEnumerableOfStringsBy(lowLevelLocations);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(sessionObjects.LocateObjects(locations), s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Asks whether a location string is valid and returns the answer as a byte result, with
        /// failures reported through the byte error helper.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_IsValidLocation(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocation)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var location = Transfer.GetStringByPtr(lowLevelLocation);
                var ret = sessionObjects.IsValidLocation(location);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(ret));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Passes a location string to RepairLocation and returns what it yields. The result goes
        /// through the GetPtrBy overload without a session and without a null check, unlike the API
        /// object results elsewhere in this class.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_RepairLocation(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocation)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var location = Transfer.GetStringByPtr(lowLevelLocation);
                var ret = sessionObjects.RepairLocation(location);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Looks up an object by GUID; Transfer reads the GUID from the pointer and Get is asked
        /// for an IAbleToHaveId, so the handle returned is for that type.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByObjectId(IntPtr thisSessionObjectsPtr, IntPtr lowLevelObjectId)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // GetGuidByPtr yields a plain Guid here, whereas the create exports use
                // GetNullableGuidByPtr for optional ids.
                var objectId = Transfer.GetGuidByPtr(lowLevelObjectId);
                var ret = sessionObjects.Get<IAbleToHaveId>(objectId);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Looks up an object by an API object identifier decoded by GetApiObjectIdentifierBy and
        /// calls Get typed as IApiObject. It differs from GetByObjectIdentifier below only in using
        /// the generic Get.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByObjectIdenitifier(IntPtr thisSessionObjectsPtr, IntPtr lowLevelObjectIdenitifier)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var objectIdenitifier = Transfer.GetApiObjectIdentifierBy(lowLevelObjectIdenitifier);
                var ret = sessionObjects.Get<IApiObject>(objectIdenitifier);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Decodes the identifier the same way as GetByObjectIdenitifier but calls the non-generic
        /// Get; both routes end in a handle for the receiver's session or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByObjectIdentifier(IntPtr thisSessionObjectsPtr, IntPtr lowLevelObjectIdentifier)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var objectIdentifier = Transfer.GetApiObjectIdentifierBy(lowLevelObjectIdentifier);
                var ret = sessionObjects.Get(objectIdentifier);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Looks up an object by its absolute code string, asking Get for an
        /// IAbsoluteCodeableApiObject, and returns it as a handle or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByAbsoluteCode(IntPtr thisSessionObjectsPtr, IntPtr lowLevelAbsoluteCode)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var absoluteCode = Transfer.GetStringByPtr(lowLevelAbsoluteCode);
                var ret = sessionObjects.Get<IAbsoluteCodeableApiObject>(absoluteCode);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Looks up an object by code through GetByCode typed as ICodeableApiObject; the code
        /// string is converted from native memory first.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByCode(IntPtr thisSessionObjectsPtr, IntPtr lowLevelCode)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var ret = sessionObjects.GetByCode<ICodeableApiObject>(code);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Looks up an object by a unique id given as a string, not as a GUID, and returns it as a
        /// handle or zero for null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetByUniqueId(IntPtr thisSessionObjectsPtr, IntPtr lowLevelUniqueId)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var uniqueId = Transfer.GetStringByPtr(lowLevelUniqueId);
                var ret = sessionObjects.GetByUniqueId(uniqueId);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Runs Search with the given text and returns its result as a single handle; as with the
        /// "All" getters, a result that holds many items is not split into separate handles here.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Search(IntPtr thisSessionObjectsPtr, IntPtr lowLevelSearchText)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var searchText = Transfer.GetStringByPtr(lowLevelSearchText);
                var ret = sessionObjects.Search(searchText);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Calls Refresh and returns a void result; there is no value to pass back, so only success
        /// or the exception-based error result reaches the native side.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_Refresh(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                sessionObjects.Refresh();
                // GetVoidResult and GetPtrForVoidResultBy in the catch form the void pair, as with
                // the subscribe exports below.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a reference with every option given: name, icon code, optional id, storage type
        /// and two optional catalog ids. The short CreateReference export below takes only the name
        /// and leaves the rest to its overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateReferenceByIconCodeAndIdAndStorageTypeAndDocumentCatalogIdAndViewpointCatalogId(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName, int lowLevelIconCode, IntPtr lowLevelId, byte lowLevelStorageType, IntPtr lowLevelDocumentCatalogId, IntPtr lowLevelViewpointCatalogId)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                // The icon code is an int on both sides, so it is passed on without conversion.
                var iconCode = lowLevelIconCode;
                // Optional ids use GetNullableGuidByPtr, so the created object may be given a
                // Guid? rather than a required Guid.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The storage type arrives as a byte and is cast to ObjectStorageType unchecked; a
                // byte such as 200 with no named member is passed on as it is.
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var documentCatalogId = Transfer.GetNullableGuidByPtr(lowLevelDocumentCatalogId);
                var viewpointCatalogId = Transfer.GetNullableGuidByPtr(lowLevelViewpointCatalogId);
                var ret = sessionObjects.CreateReference(name, iconCode, id, storageType, documentCatalogId, viewpointCatalogId);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a reference from a name alone via the one-argument CreateReference overload and
        /// returns it as a handle, or zero when null is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateReference(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateReference(name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a complex condition from an intersection type, a list of existing conditions, an
        /// optional id and a storage type. The intersection type is the first raw argument even
        /// though it is left out of the export's name.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateComplexConditionByConditionsAndIdAndStorageType(IntPtr thisSessionObjectsPtr, byte lowLevelIntersectionType, IntPtr lowLevelConditions, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var intersectionType = (IntersectionType)lowLevelIntersectionType;
                // The conditions list is turned into managed ICondition objects by
                // GetCollectionOfApiObjectsBy, so each item must be a handle Transfer can resolve.
                var conditions = Transfer.GetCollectionOfApiObjectsBy<ICondition>(lowLevelConditions);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var ret = sessionObjects.CreateComplexCondition(intersectionType, conditions, id, storageType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a complex condition from the intersection type only, cast from its byte
        /// unchecked, and leaves conditions, id and storage type to the shorter overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateComplexCondition(IntPtr thisSessionObjectsPtr, byte lowLevelIntersectionType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var intersectionType = (IntersectionType)lowLevelIntersectionType;
                var ret = sessionObjects.CreateComplexCondition(intersectionType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a concept with name, code, super concept, description, optional id and storage
        /// type. The super concept is the one object argument and is resolved from its handle
        /// before the call.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateConceptByCodeAndSuperConceptAndDescriptionAndIdAndStorageType(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelSuperConcept, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                // The super concept's handle is turned into an identifier and looked up with
                // TryGetFromCache; the value found is passed to CreateConcept without a null
                // check.
                var superConcept = Transfer.TryGetFromCache<IConcept>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSuperConcept));
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var ret = sessionObjects.CreateConcept(name, code, superConcept, description, id, storageType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a concept from a name alone through the one-argument CreateConcept overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateConcept(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateConcept(name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a classification tree with ClassificationTreeOptions cast from the int unchecked,
        /// returning it as a handle or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateClassificationTreeByOptions(IntPtr thisSessionObjectsPtr, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var options = (ClassificationTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateClassificationTree(options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a classification tree with the parameterless overload, so no options cross the
        /// bridge.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateClassificationTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateClassificationTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a formula tree with FormulaTreeOptions cast from the raw int, wrapped like the
        /// other tree exports.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateFormulaTreeByOptions(IntPtr thisSessionObjectsPtr, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var options = (FormulaTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateFormulaTree(options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a formula tree through the parameterless CreateFormulaTree overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateFormulaTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateFormulaTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a concept classification tree with ConceptClassificationTreeOptions taken from
        /// the int by a plain cast.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateConceptClassificationTreeByOptions(IntPtr thisSessionObjectsPtr, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var options = (ConceptClassificationTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateConceptClassificationTree(options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a concept classification tree through the overload without options.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateConceptClassificationTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateConceptClassificationTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a linkable ends tree for a list of scopes with LinkDefClassificationTreeOptions
        /// and a set of LinkEndMultiplicity values to show.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinkableEndsTreeByOptionsAndShowMultiplicities(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes, int lowLevelOptions, IntPtr lowLevelShowMultiplicities)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var options = (LinkDefClassificationTreeOptions)lowLevelOptions;
                // The multiplicities arrive as one pointer that Transfer turns into a set of enum
                // values; being a set, duplicate entries from the native side cannot give a value
                // twice.
                var showMultiplicities = Transfer.GetSetOfEnumsBy<LinkEndMultiplicity>(lowLevelShowMultiplicities);
                var ret = sessionObjects.CreateLinkableEndsTree(scopes, options, showMultiplicities);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a linkable ends tree from the scopes alone through the shorter
        /// CreateLinkableEndsTree overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinkableEndsTree(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var ret = sessionObjects.CreateLinkableEndsTree(scopes);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a links tree for scopes and link definition ends with ElementLinksTreeOptions;
        /// both lists are resolved into managed API objects before the call.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinksTreeByLinkDefinitionEndsAndOptions(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes, IntPtr lowLevelLinkDefinitionEnds, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var linkDefinitionEnds = Transfer.GetCollectionOfApiObjectsBy<ILinkDefinitionEnd>(lowLevelLinkDefinitionEnds);
                var options = (ElementLinksTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateLinksTree(scopes, linkDefinitionEnds, options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a links tree from the scopes only, leaving link definition ends and options to
        /// the shorter overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinksTree(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var ret = sessionObjects.CreateLinksTree(scopes);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a named property owner scope from a list of owners and a name. This and the next
        /// three exports call four overloads of CreateNamedPropertyOwnerScope: owners or an
        /// existing scope, each with or without a name.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateNamedPropertyOwnerScopeByOwnersAndName(IntPtr thisSessionObjectsPtr, IntPtr lowLevelOwners, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var owners = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwner>(lowLevelOwners);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateNamedPropertyOwnerScope(owners, name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a named property owner scope from owners only; the owners list is resolved
        /// through GetCollectionOfApiObjectsBy typed as IPropertyOwner.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateNamedPropertyOwnerScopeByOwners(IntPtr thisSessionObjectsPtr, IntPtr lowLevelOwners)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var owners = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwner>(lowLevelOwners);
                var ret = sessionObjects.CreateNamedPropertyOwnerScope(owners);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a named property owner scope from an existing scope handle plus a name; the
        /// scope is looked up with TryGetFromCache and passed on without a null check.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateNamedPropertyOwnerScopeByScopeAndName(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScope, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateNamedPropertyOwnerScope(scope, name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a named property owner scope from an existing scope alone, resolved the same way
        /// as in the overload with a name.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateNamedPropertyOwnerScopeByScope(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScope)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                var ret = sessionObjects.CreateNamedPropertyOwnerScope(scope);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a link definition classification tree with options cast from the int and a set of
        /// multiplicities to show, converted by GetSetOfEnumsBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinkDefClassificationTreeByOptionsAndShowMultiplicities(IntPtr thisSessionObjectsPtr, int lowLevelOptions, IntPtr lowLevelShowMultiplicities)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var options = (LinkDefClassificationTreeOptions)lowLevelOptions;
                var showMultiplicities = Transfer.GetSetOfEnumsBy<LinkEndMultiplicity>(lowLevelShowMultiplicities);
                var ret = sessionObjects.CreateLinkDefClassificationTree(options, showMultiplicities);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a link definition classification tree with the parameterless overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateLinkDefClassificationTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateLinkDefClassificationTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a measure classification tree; there are no arguments beyond the receiver handle.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateMeasureClassificationTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateMeasureClassificationTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a measure entity with name, code, description, optional id and storage type, the
        /// three strings being read from native memory in parameter order.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateMeasureEntityByCodeAndDescriptionAndIdAndStorageType(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var ret = sessionObjects.CreateMeasureEntity(name, code, description, id, storageType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a measure entity from a name alone via the one-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateMeasureEntity(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateMeasureEntity(name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a scope classification tree for a list of scopes with ClassificationTreeOptions,
        /// the same options type used by CreateClassificationTreeByOptions.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateScopeClassificationTreeByOptions(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var options = (ClassificationTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateScopeClassificationTree(scopes, options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a scope classification tree from the scopes only through the shorter overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateScopeClassificationTree(IntPtr thisSessionObjectsPtr, IntPtr lowLevelScopes)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var scopes = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwnerScope>(lowLevelScopes);
                var ret = sessionObjects.CreateScopeClassificationTree(scopes);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a scope tree of a given ScopeTreeKind for one link definition end with
        /// ScopeTreeOptions; both enums are plain casts from int.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateScopeTreeByLinkDefinitionEndAndOptions(IntPtr thisSessionObjectsPtr, int lowLevelKind, IntPtr lowLevelLinkDefinitionEnd, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var kind = (ScopeTreeKind)lowLevelKind;
                // The link definition end is resolved from its handle with TryGetFromCache and
                // passed on without a null check.
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var options = (ScopeTreeOptions)lowLevelOptions;
                var ret = sessionObjects.CreateScopeTree(kind, linkDefinitionEnd, options);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a scope tree from its kind alone, cast from the int unchecked.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateScopeTree(IntPtr thisSessionObjectsPtr, int lowLevelKind)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var kind = (ScopeTreeKind)lowLevelKind;
                var ret = sessionObjects.CreateScopeTree(kind);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a security tree and returns it as a handle, or zero when CreateSecurityTree
        /// returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateSecurityTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateSecurityTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds an event log tree; it is created on each call, whereas EventLogRoot above only
        /// reads an existing property.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateEventLogTree(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateEventLogTree();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a simple condition from a contract, property definition, operation code, value
        /// data, link definition end, option bits, optional id and storage type. Four object
        /// arguments are resolved through TryGetFromCache before the call.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateSimpleConditionByContractAndDefinitionAndOperationAndDataAndLinkDefinitionEndAndOptionsAndIdAndStorageType(IntPtr thisSessionObjectsPtr, IntPtr lowLevelContract, IntPtr lowLevelDefinition, int lowLevelOperation, IntPtr lowLevelData, IntPtr lowLevelLinkDefinitionEnd, int lowLevelOptions, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                // Operation and options stay plain ints and are not cast to any enum, so the
                // native values reach CreateSimpleCondition exactly as sent.
                var operation = lowLevelOperation;
                var data = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var options = lowLevelOptions;
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var ret = sessionObjects.CreateSimpleCondition(contract, definition, operation, data, linkDefinitionEnd, options, id, storageType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a simple condition from contract, definition, operation code and data only,
        /// leaving link end, options, id and storage type to that overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateSimpleConditionByContractAndDefinitionAndOperationAndData(IntPtr thisSessionObjectsPtr, IntPtr lowLevelContract, IntPtr lowLevelDefinition, int lowLevelOperation, IntPtr lowLevelData)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                var operation = lowLevelOperation;
                var data = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var ret = sessionObjects.CreateSimpleCondition(contract, definition, operation, data);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a simple condition whose target is given by a search condition target qualifier
        /// instead of a contract and definition, with operation and options as raw ints, an
        /// optional id and a storage type.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateSimpleConditionBySearchConditionTargetQualifierAndOperationAndDataAndOptionsAndIdAndStorageType(IntPtr thisSessionObjectsPtr, IntPtr lowLevelSearchConditionTargetQualifier, int lowLevelOperation, IntPtr lowLevelData, int lowLevelOptions, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var searchConditionTargetQualifier = Transfer.TryGetFromCache<ISearchConditionTargetQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSearchConditionTargetQualifier));
                var operation = lowLevelOperation;
                var data = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var options = lowLevelOptions;
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var ret = sessionObjects.CreateSimpleCondition(searchConditionTargetQualifier, operation, data, options, id, storageType);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Shorter qualifier-based overload taking only the qualifier, the operation code and the
        /// data.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateSimpleConditionBySearchConditionTargetQualifierAndOperationAndData(IntPtr thisSessionObjectsPtr, IntPtr lowLevelSearchConditionTargetQualifier, int lowLevelOperation, IntPtr lowLevelData)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var searchConditionTargetQualifier = Transfer.TryGetFromCache<ISearchConditionTargetQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSearchConditionTargetQualifier));
                var operation = lowLevelOperation;
                var data = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var ret = sessionObjects.CreateSimpleCondition(searchConditionTargetQualifier, operation, data);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Starts a transaction and returns it as a handle; this bridge keeps no record of it, so
        /// the native side keeps the handle for later use.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_StartTransaction(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.StartTransaction();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the active transaction as a handle, or zero when GetActiveTransaction returns
        /// null, which lets the native side test for an open transaction.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetActiveTransaction(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.GetActiveTransaction();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the scope trees for the given ScopeTreeOptions as a collection of handles,
        /// wrapped without a null check like the other collection results.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetScopeTrees(IntPtr thisSessionObjectsPtr, int lowLevelOptions)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var options = (ScopeTreeOptions)lowLevelOptions;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(sessionObjects.GetScopeTrees(options), s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a wide operation object and returns it as a handle for the receiver's session,
        /// or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateWideOperation(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.CreateWideOperation();
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Splits a location string with SplitTcsLocation. Like RepairLocation it wraps the result
        /// with the GetPtrBy overload without a session and without a null check.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_SplitTcsLocation(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLocation)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var location = Transfer.GetStringByPtr(lowLevelLocation);
                var ret = sessionObjects.SplitTcsLocation(location);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Reads property values for a list of owners and a list of qualifiers in one call; both
        /// lists are resolved into managed objects and the result is wrapped with the session but
        /// not checked for null.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_GetPropertyValues(IntPtr thisSessionObjectsPtr, IntPtr lowLevelPropertyOwners, IntPtr lowLevelPropertyQualifiers)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var propertyOwners = Transfer.GetCollectionOfApiObjectsBy<IPropertyOwner>(lowLevelPropertyOwners);
                var propertyQualifiers = Transfer.GetCollectionOfApiObjectsBy<IPropertyQualifier>(lowLevelPropertyQualifiers);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(sessionObjects.GetPropertyValues(propertyOwners, propertyQualifiers), s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Checks a name against a property owner through CheckSimilarName and returns the boolean
        /// as a byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CheckSimilarName(IntPtr thisSessionObjectsPtr, IntPtr lowLevelPropertyOwner, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                // The owner handle is resolved with TryGetFromCache and passed on without a null
                // check.
                var propertyOwner = Transfer.TryGetFromCache<IPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyOwner));
                var name = Transfer.GetStringByPtr(lowLevelName);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(sessionObjects.CheckSimilarName(propertyOwner, name)));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Calls PrepareSubscribe and returns a void result. This bridge enforces no order between
        /// it and CompleteSubscribe; each call is passed on by itself.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_PrepareSubscribe(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                sessionObjects.PrepareSubscribe();
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Calls CompleteSubscribe and returns a void result; any order it needs relative to
        /// PrepareSubscribe is up to ISessionObjects.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CompleteSubscribe(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                sessionObjects.CompleteSubscribe();
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a compatibility condition for a link definition end and an element, both
        /// resolved from handles with TryGetFromCache, and returns it as a handle or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateCompatibilityConditionByElement(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelElement)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var element = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                var ret = sessionObjects.CreateCompatibilityCondition(linkDefinitionEnd, element);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a compatibility condition for a link definition end alone through the shorter
        /// overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateCompatibilityCondition(IntPtr thisSessionObjectsPtr, IntPtr lowLevelLinkDefinitionEnd)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var ret = sessionObjects.CreateCompatibilityCondition(linkDefinitionEnd);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a restricted list with a name and a code, both read from native strings, and
        /// returns it as a handle or zero.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateRestrictedListByCode(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName, IntPtr lowLevelCode)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var ret = sessionObjects.CreateRestrictedList(name, code);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a restricted list from a name alone via the one-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_CreateRestrictedList(IntPtr thisSessionObjectsPtr, IntPtr lowLevelName)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var ret = sessionObjects.CreateRestrictedList(name);
                if (ret is null) return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret, s));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Exports measurements as XML and returns the result through the GetPtrBy overload without
        /// a session, the same path used by RepairLocation and SplitTcsLocation, with no null
        /// check.
        /// </summary>
        [UnmanagedCallersOnly]
        public unsafe static IntPtr SessionObjects_ExportMeasurementsToXml(IntPtr thisSessionObjectsPtr)
        {
            try
            {
                var idf = Transfer.GetIdentifierByIdentifierPtr(thisSessionObjectsPtr);
                var s = Transfer.GetSessionBy(idf);
                var sessionObjects = Transfer.GetFromCache<ISessionObjects>(idf);
                var ret = sessionObjects.ExportMeasurementsToXml();
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ret));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
