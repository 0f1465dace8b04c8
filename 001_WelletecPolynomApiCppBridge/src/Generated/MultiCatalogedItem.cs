/*
 * Gives native code two read-only getters on a multi-cataloged item: its group property owner and
 * the multi-group it belongs to. Both follow one path: the pointer becomes an Identifier, the
 * Identifier yields the session and the cached IMultiCatalogedItem, one property is read, and a
 * non-null object becomes a pointer bound to that session. With the MultiGroup entry points, a
 * caller can go from an item to its group and from a group to its items.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    ///     Позиция группового чертежа. /n
    ///     Dll: API.Net.Bridge
    ///     File: MultiCatalogedItem.cs
    /// </summary>
    public class MultiCatalogedItem
    {
        /// <summary>
        ///     Свойства чертежа КД. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr MultiCatalogedItem_Get_GroupPropertyOwner(IntPtr thisMultiCatalogedItemPtr)
        {
            try
            {
                // One Identifier keys both the session lookup and the cache lookup. The pointer
                // built later by GetPtrBy is therefore tied to the session of the item being
                // asked.
                Identifier currentMultiCatalogedItemIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisMultiCatalogedItemPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentMultiCatalogedItemIdentifier);
                IMultiCatalogedItem net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IMultiCatalogedItem>(currentMultiCatalogedItemIdentifier);
                IGroupPropertyOwner result = net.GroupPropertyOwner;
            
                // When GroupPropertyOwner is null, zero comes back inside a success result. Native
                // code must check the pointer as well as the error state.
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Групповой чертеж, которому принадлежит позиция. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr MultiCatalogedItem_Get_MultiGroup(IntPtr thisMultiCatalogedItemPtr)
        {
            try
            {
                // This is the same lookup chain as the getter above; only the property read
                // differs.
                Identifier currentMultiCatalogedItemIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisMultiCatalogedItemPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentMultiCatalogedItemIdentifier);
                IMultiCatalogedItem net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IMultiCatalogedItem>(currentMultiCatalogedItemIdentifier);
                IMultiGroup result = net.MultiGroup;
            
                // A null MultiGroup is likewise answered with zero rather than being passed to
                // GetPtrBy.
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                // Failures are folded into an IntPtr-kind error result, matching the success path,
                // instead of crossing into native code.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
    }
}
