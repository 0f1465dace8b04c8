/*
 * Exposes the table settings of a structure item, the rights on a structure, and the security of a
 * structure to native code, as static entry points marked UnmanagedCallersOnly. Every entry point
 * follows one path: the native handle in the first argument becomes an identifier, and that
 * identifier yields a session and the managed object from the Transfer cache. The member is then
 * read, written or called, and a Transfer wrap call packs the outcome into an IntPtr result.
 * Object results go back through Transfer.GetPtrBy with the receiver's session, and booleans cross
 * the boundary as bytes both ways. Each body catches any exception and hands it to the Transfer
 * error helper for its result kind.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.ApiExtensions;
using Welletec.Polynom.Api.CppBridge.DelegateCache;
using Manual = Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Common = Welletec.Polynom.Common;

namespace Welletec.Polynom.Api.CppBridge.Generated;

	
	/// <summary>
	/// Holds no state and only groups the entry points for IStructureItemWithTableSettings; each
	/// method receives the target object as an opaque handle rather than a managed reference.
	/// </summary>
	public class StructureItemWithTableSettings
	{
        /// <summary>
        /// UnmanagedCallersOnly lets this method be called only through a function pointer from
        /// native code, and its parameters must be blittable. That is why the object arrives as an
        /// IntPtr and every result leaves as an IntPtr.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_Get_TableSettings(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr)
        {
            // The try spans the whole body because an exception cannot propagate out of an
            // UnmanagedCallersOnly method to the native caller. Letting one escape ends the
            // process, so the catch turns it into a result instead.
            try
            {
                // Every entry point starts here: the raw pointer from native code is mapped to the
                // identifier that the session and cache lookups below are keyed on.
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                // The session is taken from the receiver's identifier so that any handle created
                // for the returned value below is tied to the same session as the object it came
                // from.
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                // The receiver is fetched typed as the interface this class serves; whatever
                // GetFromCache throws for an unknown or mismatched identifier ends in the catch
                // below.
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                var value = structureItemWithTableSettings.TableSettings;
                // A null value is not passed to GetPtrBy. It is reported as a successful result
                // carrying pointer 0, so native code must treat 0 as 'no value', which is distinct
                // from an error result.
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // The value is turned into a native handle with the receiver's session and then
                // wrapped in the same IntPtr result shape as the null case.
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                // Error path for members that return an object: the IntPtr-result variant is used,
                // so the caller reads a failure from the same result layout it expects on success.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


        /// <summary>
        /// Flag getter: it uses the same lookup sequence as the object getters, but the value
        /// travels as a byte and no null check is made.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_Get_TableSettingsAreOverriddenForCurrentUser(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                var tableSettingsAreOverriddenForCurrentUser = structureItemWithTableSettings.TableSettingsAreOverriddenForCurrentUser;
                // GetByteBy is the counterpart of the GetBoolBy decoding used by the matching
                // setter, so both directions share one byte form for the flag.
                var tableSettingsAreOverriddenForCurrentUserAsByte = Transfer.GetByteBy(tableSettingsAreOverriddenForCurrentUser);
                return Transfer.WrapResultToByteResultStruct(tableSettingsAreOverriddenForCurrentUserAsByte);
            }
            catch (Exception ex)
            {
                // Byte-result error variant; the caller of a flag getter reads success and failure
                // from the byte result layout.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Setter: native code passes the new flag as a byte, and GetBoolBy decodes it before the
        /// assignment. On success only a void result comes back, but that result still carries a
        /// failure when one occurs.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_Set_TableSettingsAreOverriddenForCurrentUser(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr, byte lowLevelValue)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                // The mapping of byte values to true or false is decided inside GetBoolBy, not
                // here; decoding happens only after the receiver has been resolved.
                var value = Transfer.GetBoolBy(lowLevelValue);
                structureItemWithTableSettings.TableSettingsAreOverriddenForCurrentUser = value;
                // Success for a void member is still a pointer produced by GetVoidResult, so
                // native callers check one result form for every kind of call.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // Void-result error variant, matching the GetVoidResult success path above.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the table settings for the current user as a handle in the receiver's session,
        /// or 0 when the property is null, along the same path as the TableSettings getter.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_Get_TableSettingsForCurrentUser(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                var value = structureItemWithTableSettings.TableSettingsForCurrentUser;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The collection of users is handed over as a single handle from GetPtrBy, not element by
        /// element; null yields 0.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_Get_UsersWithOwnTableSettings(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                var value = structureItemWithTableSettings.UsersWithOwnTableSettings;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Method with an object argument: the receiver and the user both arrive as handles and are
        /// resolved separately before the call.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_GetTableSettingsForUser(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr, /* User* */ IntPtr lowLevelUser)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                // The user handle is resolved with TryGetFromCache, while the receiver uses
                // GetFromCache. What a lookup miss yields, and how GetTableSettingsForUser treats
                // it, is decided by those members.
                var user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                var value = structureItemWithTableSettings.GetTableSettingsForUser(user);
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same shape as GetTableSettingsForUser, but it calls CreateTableSettingsForUser; the
        /// created object comes back as a handle in the receiver's session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureItemWithTableSettings_CreateTableSettingsForUser(/* StructureItemWithTableSettings*  */IntPtr thisStructureItemWithTableSettingsPtr, /* User* */ IntPtr lowLevelUser)
        {
            try
            {
                var thisStructureItemWithTableSettingsId = Transfer.GetIdentifierByIdentifierPtr(thisStructureItemWithTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisStructureItemWithTableSettingsId);
                var structureItemWithTableSettings = Transfer.GetFromCache<IStructureItemWithTableSettings>(thisStructureItemWithTableSettingsId);
                var user = Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUser));
                // A null return from the create call is reported as success with pointer 0, not as
                // an error; only an exception takes the error path.
                var value = structureItemWithTableSettings.CreateTableSettingsForUser(user);
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }

	
	/// <summary>
	/// Entry points for IStructureRight: one object getter, Subject, plus byte-encoded flags. Read,
	/// ReadWrite and CreatingDeleting have setters; the CanChange flags and the override flag can
	/// only be read here.
	/// </summary>
	public class StructureRight
	{
        /// <summary>
        /// Subject comes back as a handle in the right's session, or 0 when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_Subject(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.Subject;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Read flag getter; like every flag in this class, it goes out as a byte produced by
        /// GetByteBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_Read(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.Read;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Writes Read from a byte decoded by GetBoolBy. Whether the assignment is accepted is up
        /// to IStructureRight, and an exception it raises comes back through GetPtrForVoidResultBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Set_Read(/* StructureRight*  */IntPtr thisStructureRightPtr, byte lowLevelValue)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                structureRight.Read = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // Void-result error variant; native code reads a failed write from the same result
                // form as a successful one.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_ReadWrite(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.ReadWrite;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Writes ReadWrite using the same order as the Read setter: resolve the receiver, decode
        /// the byte, then assign.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Set_ReadWrite(/* StructureRight*  */IntPtr thisStructureRightPtr, byte lowLevelValue)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                structureRight.ReadWrite = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_CreatingDeleting(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.CreatingDeleting;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Writes CreatingDeleting in the same way; the value is decoded from a byte before the
        /// assignment.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Set_CreatingDeleting(/* StructureRight*  */IntPtr thisStructureRightPtr, byte lowLevelValue)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = Transfer.GetBoolBy(lowLevelValue);
                structureRight.CreatingDeleting = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// CanChangeRead and the two CanChange getters after it have no setter in this class, so
        /// native code can only query them.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_CanChangeRead(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.CanChangeRead;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_CanChangeReadWrite(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.CanChangeReadWrite;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_CanChangeCreatingDeleting(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.CanChangeCreatingDeleting;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Read-only flag, IsOverriddenByReferenceAdministratorRight, returned as a byte like the
        /// other flags here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureRight_Get_IsOverriddenByReferenceAdministratorRight(/* StructureRight*  */IntPtr thisStructureRightPtr)
        {
            try
            {
                var thisStructureRightId = Transfer.GetIdentifierByIdentifierPtr(thisStructureRightPtr);
                var session = Transfer.GetSessionBy(thisStructureRightId);
                var structureRight = Transfer.GetFromCache<IStructureRight>(thisStructureRightId);
                var value = structureRight.IsOverriddenByReferenceAdministratorRight;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }

	
	/// <summary>
	/// Entry points for IStructureSecurity: three object getters, two flags about the current user,
	/// and add and remove calls that take a concept handle.
	/// </summary>
	public class StructureSecurity
	{
        /// <summary>
        /// The owning structure item comes back as a handle bound to this security object's
        /// session, or 0 when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_Get_StructureItem(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var value = structureSecurity.StructureItem;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Rights is passed out as one handle from GetPtrBy; a null property gives 0 rather than an
        /// error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_Get_Rights(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var value = structureSecurity.Rights;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// SecurityConcepts follows the same null-to-0 rule and is tied to the session of the
        /// security object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_Get_SecurityConcepts(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var value = structureSecurity.SecurityConcepts;
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Permission flags for the current user are read-only here and encoded as bytes through
        /// GetByteBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_Get_CurrentUserCanEditSecuritySettings(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var value = structureSecurity.CurrentUserCanEditSecuritySettings;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_Get_CurrentUserCanCreateAndDeleteChildItems(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var value = structureSecurity.CurrentUserCanCreateAndDeleteChildItems;
                var valueAsByte = Transfer.GetByteBy(value);
                return Transfer.WrapResultToByteResultStruct(valueAsByte);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Adds security for a concept. The concept handle is resolved through TryGetFromCache, and
        /// the object returned by AddSecurityFor becomes a handle in the session of the security
        /// object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_AddSecurityFor(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr, /* Concept* */ IntPtr lowLevelConcept)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var concept = Transfer.TryGetFromCache<IConcept>(Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept));
                var value = structureSecurity.AddSecurityFor(concept);
                if (value == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // The new handle uses the session resolved from the receiver, not one derived from
                // the concept argument.
                var valuePtr = Transfer.GetPtrBy(value, session);
                return Transfer.WrapResultToIntPtrResultStruct(valuePtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Removal returns nothing on success, so it uses GetVoidResult and the void error variant,
        /// unlike the pointer result of AddSecurityFor.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr StructureSecurity_RemoveSecurityFor(/* StructureSecurity*  */IntPtr thisStructureSecurityPtr, /* Concept* */ IntPtr lowLevelConcept)
        {
            try
            {
                var thisStructureSecurityId = Transfer.GetIdentifierByIdentifierPtr(thisStructureSecurityPtr);
                var session = Transfer.GetSessionBy(thisStructureSecurityId);
                var structureSecurity = Transfer.GetFromCache<IStructureSecurity>(thisStructureSecurityId);
                var concept = Transfer.TryGetFromCache<IConcept>(Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept));
                // Exceptions from RemoveSecurityFor are caught below in the same way as lookup
                // failures.
                structureSecurity.RemoveSecurityFor(concept);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // As in every entry point here, no exception leaves the method; it is converted
                // into the void result form.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
