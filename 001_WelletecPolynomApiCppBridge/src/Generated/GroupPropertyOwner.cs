/*
 * Exposes the ParentGroups and RestrictedListItems reads and the IsInRestrictedList check of an
 * IGroupPropertyOwner to native callers as UnmanagedCallersOnly entry points. Each one resolves
 * the handle to an identifier, then to a session and the cached object. The result is converted to
 * a pointer in that session or to a byte, and wrapped in a result struct. Exceptions are caught
 * and returned as error results of the same kind, so they do not reach native code.
 */
using System;
using System.Drawing.Drawing2D;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated
{public class GroupPropertyOwner
    {
          /// <summary>
          /// A null ParentGroups value is returned as a successful IntPtr.Zero rather than an
          /// error; the RestrictedListItems getter below follows the same convention.
          /// </summary>
          [UnmanagedCallersOnly]
        public static IntPtr GroupPropertyOwner_Get_ParentGroups(IntPtr thisGroupPropertyOwnerPtr)
        {
            try
            {
                var thisGroupPropertyOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPropertyOwnerPtr);
                var session = Transfer.GetSessionBy(thisGroupPropertyOwnerId);
                var result = Transfer.GetFromCache<IGroupPropertyOwner>(thisGroupPropertyOwnerId).ParentGroups;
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
        

          [UnmanagedCallersOnly]
        public static IntPtr GroupPropertyOwner_Get_RestrictedListItems(IntPtr thisGroupPropertyOwnerPtr)
        {
            try
            {
                var thisGroupPropertyOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPropertyOwnerPtr);
                var session = Transfer.GetSessionBy(thisGroupPropertyOwnerId);
                var result = Transfer.GetFromCache<IGroupPropertyOwner>(thisGroupPropertyOwnerId).RestrictedListItems;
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
        /// Resolves the restricted-list handle with TryGetFromCache as an IRestrictedList and
        /// returns the bool from IsInRestrictedList as a byte result. The error path uses the
        /// byte-kind helper, so failure and success share the same result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr GroupPropertyOwner_IsInRestrictedList(IntPtr thisGroupPropertyOwnerPtr, 
                                  IntPtr lowLevelRestrictedList)
        {
            try
            {
                var thisGroupPropertyOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisGroupPropertyOwnerPtr);
                var session = Transfer.GetSessionBy(thisGroupPropertyOwnerId);
                var thisGroupPropertyOwner = Transfer.GetFromCache<IGroupPropertyOwner>(thisGroupPropertyOwnerId);
                var restrictedList = Transfer.TryGetFromCache<IRestrictedList>(Transfer.GetIdentifierByIdentifierPtr(lowLevelRestrictedList));
                var method_result = thisGroupPropertyOwner.IsInRestrictedList(restrictedList);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(method_result));
            }
            catch (Exception exc)
            {
                return Transfer.GetPtrForByteResultBy(exc);
            }
        }
    }
}
