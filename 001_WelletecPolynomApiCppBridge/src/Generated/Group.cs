/*
 * Exposes group operations to native callers as static entry points marked UnmanagedCallersOnly,
 * one for each property read, property write or method call. Each entry point turns the native
 * handle into an identifier, looks up the session for that identifier, and fetches the live IGroup
 * from the Transfer cache. Arguments arrive as pointers, bytes or ints and are converted through
 * Transfer helpers or enum casts. Results go back the other way: API objects become pointers
 * within the same session and booleans become bytes. Every call returns a pointer to a result
 * struct, and any exception is caught and turned into an error result of the matching kind, so it
 * does not escape to native code.
 */
using System;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated
{public class Group
    {
          /// <summary>
          /// Reads ParentGroup. A null parent comes back as a successful result carrying
          /// IntPtr.Zero, so the native side sees an empty handle rather than an error; a non-null
          /// group is mapped to a pointer with GetPtrBy.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_ParentGroup(IntPtr thisGroupPtr)
        {
            // The try block is needed because an exception that escapes an UnmanagedCallersOnly
            // method cannot be caught by the native caller and terminates the process.
            try
            {
                // The handle is resolved to an identifier first, because both the session lookup
                // and the cache lookup below are keyed by that identifier.
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetFromCache<IGroup>(thisGroupId).ParentGroup;
                if (result == null)
                {
                    // Null is wrapped explicitly here because GetPtrBy is only reached with a
                    // non-null object.
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                // The session found for this group is handed to GetPtrBy, so the returned object
                // is mapped within the same session as the receiver.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            } catch (Exception exc)
            {
                // The IntPtr-kind error helper matches the IntPtr-kind success wrapper, so success
                // and failure come back as the same kind of result.
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        

          /// <summary>
          /// Reads ParentCatalog with the same convention as the parent group getter: null becomes
          /// a successful IntPtr.Zero, and anything else becomes a pointer in the receiver's
          /// session.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_ParentCatalog(IntPtr thisGroupPtr)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetFromCache<IGroup>(thisGroupId).ParentCatalog;
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            } catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        

          /// <summary>
          /// Reads Elements and passes the whole value to GetPtrBy as one object, unlike Statistic
          /// below, which goes through the collection helper.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_Elements(IntPtr thisGroupPtr)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetFromCache<IGroup>(thisGroupId).Elements;
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            } catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        

          /// <summary>
          /// Reads Statistic and converts it with GetPtrByCollectionOfApiObjects, which takes the
          /// whole value together with the session. There is no separate null branch here, so that
          /// helper's return is wrapped as it is.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_Statistic(IntPtr thisGroupPtr)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetPtrByCollectionOfApiObjects(Transfer.GetFromCache<IGroup>(thisGroupId).Statistic, session);
                return Transfer.WrapResultToIntPtrResultStruct(result);
            } catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        

          /// <summary>
          /// Reads ElementFactory; a null factory comes back as a successful IntPtr.Zero, and
          /// otherwise the factory is mapped to a pointer in the receiver's session.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_ElementFactory(IntPtr thisGroupPtr)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetFromCache<IGroup>(thisGroupId).ElementFactory;
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            } catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        

          /// <summary>
          /// Reads HasElementFactory and returns it as a byte from GetByteBy inside a byte result
          /// struct. Failures use the byte-kind error helper, so the result kind is the same either
          /// way.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Get_HasElementFactory(IntPtr thisGroupPtr)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var result = Transfer.GetFromCache<IGroup>(thisGroupId).HasElementFactory;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            } catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
        

          /// <summary>
          /// Writes HasElementFactory from a native byte. Nothing is returned on success, only the
          /// void result, and failures use the void-kind error helper.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_Set_HasElementFactory(IntPtr thisGroupPtr, byte lowLevelValue)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                // GetBoolBy is the inverse of the GetByteBy conversion used by the getter above.
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisGroup.HasElementFactory = value;
                return Transfer.GetVoidResult();
            } catch (Exception exc)
            {
                return Transfer.GetPtrForVoidResultBy(exc);
            }
        }

          
        /// <summary>
        /// Adds an element, given by its own handle, to this group. Whatever AddElement returns is
        /// mapped to a pointer in the receiver's session, or sent as IntPtr.Zero when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_AddElement(IntPtr thisGroupPtr, IntPtr lowLevelElement)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                // The argument handle goes through the same identifier lookup as the receiver, but
                // the object is fetched with TryGetFromCache rather than GetFromCache.
                var element = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                var method_result = thisGroup.AddElement(element);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        /// <summary>
        /// Works like Group_AddElement but also reads a Guid from the third pointer and calls the
        /// two-argument AddElement overload with it.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_AddElementByMultiCatalogedItemId(IntPtr thisGroupPtr, 
                                  IntPtr lowLevelElement, 
                                  IntPtr lowLevelMultiCatalogedItemId)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var element = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                // GetGuidByPtr is used here rather than the GetNullableGuidByPtr used by the
                // create methods, and the non-nullable value is passed on.
                var multiCatalogedItemId = Transfer.GetGuidByPtr(lowLevelMultiCatalogedItemId);
                var method_result = thisGroup.AddElement(element, multiCatalogedItemId);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        
        /// <summary>
        /// Returns the bool from CanAddElement for the given element, converted to a byte inside a
        /// byte result struct.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CanAddElement(IntPtr thisGroupPtr, IntPtr lowLevelElement)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var element = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                var method_result = thisGroup.CanAddElement(element);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(method_result));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
        
        /// <summary>
        /// Returns the bool from RemoveElement as a byte result; exceptions come back through the
        /// byte-kind error helper.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_RemoveElement(IntPtr thisGroupPtr, IntPtr lowLevelElement)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var element = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                var method_result = thisGroup.RemoveElement(element);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(method_result));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
        
        
        /// <summary>
        /// Resolves the target handle as an IGroupOwner and returns the bool from CanMoveTo as a
        /// byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CanMoveTo(IntPtr thisGroupPtr, IntPtr lowLevelGroupOwner)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var groupOwner = Transfer.TryGetFromCache<IGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var method_result = thisGroup.CanMoveTo(groupOwner);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(method_result));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
        
        /// <summary>
        /// Passes the target IGroupOwner to MoveTo and returns its bool as a byte result, the same
        /// shape as Group_CanMoveTo.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_MoveTo(IntPtr thisGroupPtr, IntPtr lowLevelGroupOwner)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var groupOwner = Transfer.TryGetFromCache<IGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var method_result = thisGroup.MoveTo(groupOwner);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(method_result));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
        
        
        /// <summary>
        /// Copies this group to an owner under a new name with explicit options, and maps the
        /// returned copy to a pointer in the receiver's session, or to IntPtr.Zero when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CopyToByOptions(IntPtr thisGroupPtr,
                                  IntPtr lowLevelGroupOwner, 
                                  IntPtr lowLevelNameOfTheCopy, 
                                  int lowLevelOptions)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var groupOwner = Transfer.TryGetFromCache<IGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var nameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                // A C# enum cast does not check membership, so a native 7, for example, arrives as
                // (ClassificationCopyingOptions)7 whether or not a member has that value.
                var options = (ClassificationCopyingOptions)lowLevelOptions;
                var method_result = thisGroup.CopyTo(groupOwner, nameOfTheCopy, options);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
          /// <summary>
          /// Calls the CopyTo overload that takes no options; the owner and name are converted
          /// exactly as in Group_CopyToByOptions.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr Group_CopyTo(IntPtr thisGroupPtr,
                                  IntPtr lowLevelGroupOwner, 
                                  IntPtr lowLevelNameOfTheCopy)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var groupOwner = Transfer.TryGetFromCache<IGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGroupOwner));
                var nameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                var method_result = thisGroup.CopyTo(groupOwner, nameOfTheCopy);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        
        /// <summary>
        /// Creates a child group, with every creation parameter supplied by the caller, and returns
        /// it as a pointer in the receiver's session or as IntPtr.Zero when the result is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CreateGroupByIsEntryAndIconCodeAndIdAndStorageType(IntPtr thisGroupPtr,
                                  IntPtr lowLevelName, 
                                  byte lowLevelIsEntry, 
                                  int lowLevelIconCode,
                                  IntPtr lowLevelId, 
                                  byte lowLevelStorageType)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var isEntry = Transfer.GetBoolBy(lowLevelIsEntry);
                var iconCode = lowLevelIconCode;
                // The id is read with GetNullableGuidByPtr, so CreateGroup can receive a nullable
                // Guid here.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The byte is cast straight to ObjectStorageType, so any value from 0 to 255
                // passes through unchecked.
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var method_result = thisGroup.CreateGroup(name, isEntry, iconCode, id, storageType);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr Group_CreateGroup(IntPtr thisGroupPtr,
                                  IntPtr lowLevelName)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var name = Transfer.GetStringByPtr(lowLevelName);
                // The short form passes null for isEntry, iconCode and id and the literal 0 for
                // storage type, so only the name comes from native code.
                var method_result = thisGroup.CreateGroup(name, null, null, null, 0);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        /// <summary>
        /// Creates an element in this group from a name, a nullable id read with
        /// GetNullableGuidByPtr, and two bytes cast straight to ObjectStorageType and Protection.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CreateElementByIdAndStorageTypeAndProtection(IntPtr thisGroupPtr,
                                  IntPtr lowLevelName, 
                                  IntPtr lowLevelId, 
                                  byte lowLevelStorageType, 
                                  byte lowLevelProtection)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var protection = (Protection)lowLevelProtection;
                var method_result = thisGroup.CreateElement(name, id, storageType, protection);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
        
        /// <summary>
        /// The short form calls CreateElement with null for the id and the literal 0 for both
        /// storage type and protection; only the name comes from native code.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Group_CreateElement(IntPtr thisGroupPtr,
                                  IntPtr lowLevelName)
        {
            try
            {
                var thisGroupId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPtr);
                var session = Transfer.GetSessionBy(thisGroupId);
                var thisGroup = Transfer.GetFromCache<IGroup>(thisGroupId);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var method_result = thisGroup.CreateElement(name, null, 0, 0);
                if (method_result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(method_result, session));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForIntPtrResultBy(exc);
            }
        }
    }
}
