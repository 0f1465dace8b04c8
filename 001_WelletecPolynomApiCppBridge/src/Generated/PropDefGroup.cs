/*
 * Exposes property definition group operations to native callers as static entry points that take
 * raw pointers and bytes and return a pointer to a result structure. Each entry point turns the
 * incoming group pointer into an Identifier, looks up the session for that identifier, and fetches
 * the live IPropDefGroup from the Transfer cache. It then converts the remaining pointer and byte
 * arguments into managed values, calls one member of the group, and passes the outcome back
 * through a Transfer wrapper. Objects returned by a call are registered against the caller's
 * session through Transfer.GetPtrBy, so the native side receives a handle rather than a managed
 * reference. Every entry point catches exceptions and turns them into an error result with the
 * matching Transfer helper.
 */
using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Tools;
using Welletec.Polynom.Common;
using Welletec.Polynom.Api.Metadata;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Has no fields or instance state. Every member is a static native entry point, and the only
    /// state these methods touch is reached through Transfer and the group objects it returns.
    /// </summary>
    public class PropDefGroup
    {
        /// <summary>
        /// Returns a handle to the group's parent, or a wrapped zero pointer when ParentGroup is
        /// null. UnmanagedCallersOnly lets native code call this method through a function pointer
        /// and forbids managed callers. It also limits the signature to blittable types such as
        /// IntPtr and byte, which is why every object, string and Guid in this class arrives as a
        /// pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_Get_ParentGroup(IntPtr thisPropDefGroupPtr)
        {
            // The try covers the whole body because an exception that escapes an
            // UnmanagedCallersOnly method cannot propagate to the native caller and terminates the
            // process. Any failure below, including a bad handle, must therefore end in the catch.
            try
            {
                // The incoming pointer refers to an Identifier, not to the group itself. It is
                // resolved first because the session lookup and the cache lookup below are both
                // keyed by that Identifier.
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                // The session comes from the caller's own object and is resolved before the API
                // call, because the returned object is later registered in this same session.
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                // If the lookup throws, the catch handles it. If it returns null, reading
                // ParentGroup on the next step throws a NullReferenceException, which the catch
                // also handles.
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The property is read once, and that single value is both tested and converted
                // below, so a second read cannot return a different parent.
                var result = thisPropDefGroup.ParentGroup;

                // Null is returned as a wrapped IntPtr.Zero rather than sent to GetPtrBy. This
                // path is separate from the catch branch, so a native caller can tell "no parent"
                // apart from a failure.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // GetPtrBy turns the managed object into a handle bound to the session. The
                // wrapper packs it into the same result form used for the zero case.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // The exception itself is handed to GetPtrForIntPtrResultBy, and its pointer goes
                // back in place of a value. The void and byte entry points at the end of the class
                // use their own counterparts of this helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns a handle to the group's PropertyDefinitions collection, using the same resolve,
        /// fetch, read and wrap steps as the parent getter. The collection is passed to GetPtrBy as
        /// one object, so the native side receives one handle for it, not one per definition.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_Get_PropertyDefinitions(IntPtr thisPropDefGroupPtr)
        {
            try
            {
                // Steps that need the group, its session and the cache depend on this identifier,
                // so it is resolved before anything else.
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Only the reference is taken, and this method itself does not enumerate the
                // collection.
                var result = thisPropDefGroup.PropertyDefinitions;

                // A null collection becomes a wrapped zero pointer. An empty collection is not
                // null, so it still receives a real handle, and callers must not read a zero
                // handle as "no definitions".
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // The collection handle belongs to the same session as the group it was read from.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a child group from a name, an optional id and a storage type, and returns a
        /// handle to it. PropDefGroup_CreatePropDefGroup below passes only the name and leaves the
        /// other values to the single-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreatePropDefGroupByIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                // The parent group is resolved exactly as in the getters, so a stale or unknown
                // parent handle fails here before any argument is converted.
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The conversions below do not depend on one another. Their order only decides
                // which failure is reported when several arguments are bad, because the first
                // exception thrown goes to the catch.
                string name = Transfer.GetStringByPtr(lowLevelName);
                // The id is nullable, so the API receives either a concrete Guid or null. Which
                // pointer values produce null is decided inside GetNullableGuidByPtr.
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // A C# cast from byte to an enum performs no range check. A byte such as 200 that
                // matches no ObjectStorageType member still becomes an enum value, and this method
                // passes it on as it is.
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The API call comes only after every argument has converted, so a conversion
                // failure throws before any group is created.
                var result = thisPropDefGroup.CreatePropDefGroup(name, id, storageType);

                // A null from CreatePropDefGroup is returned as a wrapped zero pointer, not as an
                // error. Callers therefore need to check for a zero handle as well as for an error
                // result.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // The new group is registered under the parent group's session, so the parent and
                // child handles share one session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures in the lookups, in the conversions or inside CreatePropDefGroup all
                // arrive here and are reported the same way.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only form of group creation. It converts one string, calls
        /// CreatePropDefGroup(name), and returns the result under the same null and handle rules as
        /// the full form above.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreatePropDefGroup(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The name is the only argument converted here. Whatever GetStringByPtr returns
                // for a zero pointer goes straight to the API.
                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload, so the id and storage type come from that
                // overload rather than from the native caller.
                var result = thisPropDefGroup.CreatePropDefGroup(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // The handle is bound to the session of the group that created the child.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an integer property definition from a name, code, description, optional id and
        /// storage type, and returns a handle to it. The native argument order matches the managed
        /// call. Name, code and description are all plain string pointers, so a caller that swaps
        /// two of them swaps the values without any error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateIntegerPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                // The owning group is located first, so the same session serves both the group and
                // the definition created under it.
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Name, code and description all use the same converter, so code and description
                // follow the same rule as the name, including for a zero pointer.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                // As in group creation, the id may be null, and the API decides what a missing id
                // means.
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // This is the same unchecked byte-to-enum cast used by every full-form creator in
                // this class.
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The definition is created only after all five arguments have converted
                // successfully.
                var result = thisPropDefGroup.CreateIntegerPropertyDefinition(name, code, description, id, storageType);

                // A null result is a normal outcome here and is reported as a zero handle rather
                // than through the error helper.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Exceptions from the conversions and from CreateIntegerPropertyDefinition are
                // handled alike.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only integer creator. It calls the one-argument overload, so code, description,
        /// id and storage type are whatever that overload chooses.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateIntegerPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Only one string crosses the boundary for this form.
                string name = Transfer.GetStringByPtr(lowLevelName);

                var result = thisPropDefGroup.CreateIntegerPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // The handle is tied to the session of the group that created the definition.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a double property definition. Unlike the other typed creators it also takes a
        /// measure entity, passed as a handle and resolved through the cache. The other arguments
        /// convert the same way as in the integer form.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateDoublePropertyDefinitionByCodeAndMeasureEntityAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelMeasureEntity, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Name and code convert before the measure entity, so a bad string pointer is
                // reported before a bad entity handle.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                // The entity pointer is resolved to an Identifier and looked up with
                // TryGetFromCache instead of GetFromCache. Whatever that lookup returns, including
                // null, reaches CreateDoublePropertyDefinition without a check here. The lookup
                // does not use the session fetched above.
                var measureEntity = Transfer.TryGetFromCache<IMeasureEntity>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureEntity));
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The measure entity is passed third, between code and description, which is the
                // same position it has in the native parameter list.
                var result = thisPropDefGroup.CreateDoublePropertyDefinition(name, code, measureEntity, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                // Only the new definition gets a handle. The measure entity is not returned.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only double creator. No measure entity crosses the boundary, so the definition
        /// gets whatever measure entity the one-argument overload sets.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateDoublePropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This is the one-argument overload of CreateDoublePropertyDefinition.
                var result = thisPropDefGroup.CreateDoublePropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a string property definition. The arguments are converted in the same order and
        /// with the same helpers as the integer form, and the result follows the same handle rules.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateStringPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Each string is converted separately. A failure on any of them sends control to
                // the catch before the API is reached.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // Only the definition kind differs from the other full-form creators. Argument
                // handling and result wrapping are identical.
                var result = thisPropDefGroup.CreateStringPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // An exception thrown by the string conversions or the creation call becomes the
                // error result here.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only string creator, which delegates the other settings to the one-argument
        /// overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateStringPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // A null return from this overload becomes a zero handle below.
                var result = thisPropDefGroup.CreateStringPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a boolean property definition from the full argument set. Any difference from
        /// the other kinds comes from the API method called, not from this method.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateBooleanPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // These conversions mirror the other five-argument creators, so a native caller
                // builds the same argument set for every kind.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The storage type reaches the API after the unchecked cast, as in the other full
                // forms.
                var result = thisPropDefGroup.CreateBooleanPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // A failed lookup, conversion or creation produces the same kind of error result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only boolean creator, forwarding one converted string to the one-argument
        /// overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateBooleanPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // The id and storage type are not supplied in this form.
                var result = thisPropDefGroup.CreateBooleanPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a color property definition with an explicit code, description, id and storage
        /// type.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateColorPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The three strings are read in the same order as the native parameters.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The new definition is attached to the group fetched above, and its handle is
                // registered in that group's session.
                var result = thisPropDefGroup.CreateColorPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Exceptions from CreateColorPropertyDefinition arrive here alongside conversion
                // failures.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only color creator. It uses the same lookup and wrapping steps as the other
        /// short forms.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateColorPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This is the one-argument overload of CreateColorPropertyDefinition.
                var result = thisPropDefGroup.CreateColorPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an optic property definition from the full argument set and returns a handle to
        /// it, or a zero handle on a null result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateOpticPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The name, code and description are converted independently of each other.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The call happens only after every conversion has succeeded.
                var result = thisPropDefGroup.CreateOpticPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // All failures share the IntPtr-form error helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only optic creator, forwarding to the one-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateOpticPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // Only the name comes from the native caller in this form.
                var result = thisPropDefGroup.CreateOpticPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a binary property definition. Its argument list and conversions are the same as
        /// those of the other five-argument creators.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateBinaryPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The three string pointers are converted in declaration order.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The id may be null and the storage type is an unchecked cast, as described for
                // group creation.
                var result = thisPropDefGroup.CreateBinaryPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures are reported through the IntPtr-form error helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only binary creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateBinaryPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload of CreateBinaryPropertyDefinition.
                var result = thisPropDefGroup.CreateBinaryPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an image property definition from the full argument set and registers the result
        /// in the owning group's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateImagePropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Conversions run in the same order as in the other full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // Only this call differs from the neighbouring creators.
                var result = thisPropDefGroup.CreateImagePropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // A lookup, conversion or creation failure ends here.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only image creator, using the one-argument overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateImagePropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // A null return becomes a zero handle below.
                var result = thisPropDefGroup.CreateImagePropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an RTF property definition with explicit code, description, id and storage type.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateRtfPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Each string pointer is converted separately.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The arguments are passed in native parameter order.
                var result = thisPropDefGroup.CreateRtfPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Exceptions are converted to the IntPtr-form error result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only RTF creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateRtfPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateRtfPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a date-time property definition from the full argument set.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateDateTimePropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // These conversions mirror the other five-argument creators.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The id and storage type are handled exactly as in the other full forms.
                var result = thisPropDefGroup.CreateDateTimePropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures are reported through the shared IntPtr-form error helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only date-time creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateDateTimePropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload of CreateDateTimePropertyDefinition.
                var result = thisPropDefGroup.CreateDateTimePropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an enum property definition that also receives a list of items from the native
        /// side. The locals here have different names from those in the other entry points, but the
        /// lookups and conversions run in the same order.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumPropertyDefinitionByCodeAndDescriptionAndItemsAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelItems, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                // The group is resolved from the identifier as in every other entry point.
                Identifier thisPropDefGroupIconIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIconIdentifier);
                var thisPropDefGroupIcon = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIconIdentifier);

                // The three strings convert before the item list, so a bad string pointer is
                // reported first.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                // GetEnumerableOfStringsBy builds the item list from a single native pointer. The
                // list goes to CreateEnumPropertyDefinition unchanged, so how an empty list or
                // duplicate items are treated is decided by that method.
                var items = Transfer.GetEnumerableOfStringsBy(lowLevelItems);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The items are passed between description and id, matching their place in the
                // native parameter list.
                var result = thisPropDefGroupIcon.CreateEnumPropertyDefinition(name, code, description, items, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // A failure while reading the item list is reported here as well.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only enum creator. No item list is passed, so the definition starts with
        /// whatever items the one-argument overload provides.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This is the one-argument overload of CreateEnumPropertyDefinition.
                var result = thisPropDefGroup.CreateEnumPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a set property definition. Like the enum form above, it takes an item list
        /// alongside the usual name, code, description, id and storage type.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateSetPropertyDefinitionByCodeAndDescriptionAndItemsAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelItems, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // Strings are converted before the item list, id and storage type.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                // The item list is built the same way as for the enum creator and goes to the API
                // unchanged.
                var items = Transfer.GetEnumerableOfStringsBy(lowLevelItems);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The argument order is name, code, description, items, id, storage type.
                var result = thisPropDefGroup.CreateSetPropertyDefinition(name, code, description, items, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures in item conversion or creation arrive here.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only set creator, with no item list.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateSetPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateSetPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a GUID property definition. The optional id converted below is the definition's
        /// own id, not a default value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateGuidPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The string conversions match the other full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The definition is created under the group fetched above.
                var result = thisPropDefGroup.CreateGuidPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures are reported through the IntPtr-form error helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only GUID creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateGuidPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateGuidPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an enum-bool property definition. Unlike the enum and set forms it takes no item
        /// list, so its native signature matches the plain five-argument creators.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumBoolPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // These conversions are the same as in the other item-less full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // No items are passed, so any items come from the API method.
                var result = thisPropDefGroup.CreateEnumBoolPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Exceptions are converted to the IntPtr-form error result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only enum-bool creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumBoolPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateEnumBoolPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an enum-double property definition. It takes no item list, as with the enum-bool
        /// form.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumDoublePropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The strings convert in native parameter order.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The id and storage type are passed as converted above.
                var result = thisPropDefGroup.CreateEnumDoublePropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures are reported through the shared helper.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only enum-double creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumDoublePropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload of CreateEnumDoublePropertyDefinition.
                var result = thisPropDefGroup.CreateEnumDoublePropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an enum-int property definition. It takes no item list.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumIntPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // These conversions match the other item-less full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The call happens only after all conversions succeed.
                var result = thisPropDefGroup.CreateEnumIntPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures arrive here.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only enum-int creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumIntPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateEnumIntPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates a table property definition from the full argument set. Only one handle, for the
        /// definition, is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateTablePropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The string conversions are the same as in the other full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // Only this call distinguishes the table form.
                var result = thisPropDefGroup.CreateTablePropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Exceptions become the IntPtr-form error result.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only table creator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateTablePropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateTablePropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Creates an enum-string property definition. It takes no item list, unlike the plain enum
        /// form.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumStringPropertyDefinitionByCodeAndDescriptionAndIdAndStorageType(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // These conversions mirror the other item-less full forms.
                string name = Transfer.GetStringByPtr(lowLevelName);
                string code = Transfer.GetStringByPtr(lowLevelCode);
                string description = Transfer.GetStringByPtr(lowLevelDescription);
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;

                // The argument order is name, code, description, id, storage type.
                var result = thisPropDefGroup.CreateEnumStringPropertyDefinition(name, code, description, id, storageType);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Failures are handled like those of every other creator.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The name-only enum-string creator, and the last of the typed creators.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CreateEnumStringPropertyDefinition(IntPtr thisPropDefGroupPtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                string name = Transfer.GetStringByPtr(lowLevelName);

                // This calls the one-argument overload.
                var result = thisPropDefGroup.CreateEnumStringPropertyDefinition(name);

                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Moves this group under another group owner. There is no object to return, so success is
        /// reported with GetVoidResult and failure with GetPtrForVoidResultBy, not with the
        /// IntPtr-form helpers.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_MoveTo(IntPtr thisPropDefGroupPtr, IntPtr lowLevelDestinationGroupOwner)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The destination is looked up as IPropDefGroupOwner through TryGetFromCache.
                // Whatever that lookup returns, including null, goes to MoveTo without a check
                // here.
                var destinationGroupOwner = Transfer.TryGetFromCache<IPropDefGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner));

                // MoveTo returns nothing. It either completes or throws, and a throw is converted
                // in the catch.
                thisPropDefGroup.MoveTo(destinationGroupOwner);

                // The void result is returned only after MoveTo has returned normally.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // The void-form error helper matches the GetVoidResult success path of this entry
                // point.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Asks whether the group may be moved to the given owner without moving it. A native
        /// caller can call this before PropDefGroup_MoveTo, but each call resolves its handles
        /// again on its own.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropDefGroup_CanMoveTo(IntPtr thisPropDefGroupPtr, IntPtr lowLevelDestinationGroupOwner)
        {
            try
            {
                Identifier thisPropDefGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropDefGroupPtr);
                var session = Transfer.GetSessionBy(thisPropDefGroupIdentifier);
                var thisPropDefGroup = Transfer.GetFromCache<IPropDefGroup>(thisPropDefGroupIdentifier);

                // The destination is resolved the same way as in MoveTo, so both methods see the
                // same owner object for the same handle.
                var destinationGroupOwner = Transfer.TryGetFromCache<IPropDefGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner));

                // The bool from CanMoveTo is converted to a byte by GetByteBy, which is the form
                // this result structure carries, and then wrapped. A false answer is an ordinary
                // result, separate from the error result the catch produces.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisPropDefGroup.CanMoveTo(destinationGroupOwner)));
            }
            catch (Exception ex)
            {
                // The byte-form error helper is used here, matching the byte result returned on
                // success.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }
}
