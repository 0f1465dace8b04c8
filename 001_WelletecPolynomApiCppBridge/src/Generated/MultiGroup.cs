/*
 * Exposes a multi-group to native code through two entry points. One hands out the group's item
 * collection and the other removes an item. The getter passes the IApiReadOnlyCollection object
 * itself through GetPtrBy with the group's session. Removal resolves two pointers, the group and
 * the item, both through GetIdentifierByIdentifierPtr, and returns the bool outcome as a byte-kind
 * result.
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
    ///     Групповой чертеж. /n
    ///     Dll: API.Net.Bridge
    ///     File: MultiGroup.cs
    /// </summary>
    public class MultiGroup
    {
        /// <summary>
        ///     Позиции группового чертежа. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr MultiGroup_Get_MultiCatalogedItems(IntPtr thisMultiGroupPtr)
        {
            try
            {
                Identifier currentMultiGroupIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisMultiGroupPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentMultiGroupIdentifier);
                IMultiGroup net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IMultiGroup>(currentMultiGroupIdentifier);
                IApiReadOnlyCollection<IMultiCatalogedItem> result = net.MultiCatalogedItems;
            
                // Only a null collection becomes zero. An empty collection is still non-null, so
                // it goes through GetPtrBy like any other.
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
        ///     Удаление позиции из группового чертежа. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr MultiGroup_RemoveMultiCatalogedItem(IntPtr thisMultiGroupPtr, IntPtr lowLevelMultiCatalogedItem)
        {
            try
            {
                Identifier currentMultiGroupIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisMultiGroupPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentMultiGroupIdentifier);
                IMultiGroup net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IMultiGroup>(currentMultiGroupIdentifier);
                // The group is fetched with GetFromCache, but the item argument is fetched with
                // TryGetFromCache. Whatever that call yields goes straight into
                // RemoveMultiCatalogedItem.
                Identifier multiCatalogedItemId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelMultiCatalogedItem);
                IMultiCatalogedItem multiCatalogedItem = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IMultiCatalogedItem>(multiCatalogedItemId);
                // The bool from RemoveMultiCatalogedItem is passed on as is. This method adds no
                // check of its own on whether the item belonged to the group.
                bool result = net.RemoveMultiCatalogedItem(multiCatalogedItem);
            
                // The bool is carried as a byte via GetByteBy and wrapped in a byte-kind result.
                // The catch block uses the matching byte-kind helper, so native code reads this
                // entry point's result as the byte kind on both paths.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToByteResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetByteBy(result));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForByteResultBy(localException1);
            }
        }
    }
}
