/*
 * Gives native code access to a cached IRestrictedListGroupPropertyOwnerItem. Its RestrictedList
 * and GroupPropertyOwner are returned as pointer results, and its Value flag is readable and
 * writable as a byte. Each entry point resolves an identifier from the pointer, then the session
 * and the cached item, before touching the managed member. Null objects come back as IntPtr.Zero
 * in a successful result. Any exception becomes an error result of the same kind as the success
 * result, because an UnmanagedCallersOnly method must not let exceptions reach native code.
 */
#pragma warning disable
#nullable enable
#nullable disable warnings

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using Welletec.Polynom.Api;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using System;
    using System.Runtime.InteropServices;

    public class RestrictedListGroupPropertyOwnerItem
    {
        /// <summary>
        /// Returns the list this item refers to. The pointer comes from GetPtrBy with the item's
        /// session, or is IntPtr.Zero when RestrictedList is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListGroupPropertyOwnerItem_Get_RestrictedList(IntPtr thisRestrictedListGroupPropertyOwnerItemPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListGroupPropertyOwnerItemPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListGroupPropertyOwnerItem>(identifier);
                var highLevelResult = self.RestrictedList;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Uses the same conversion as RestrictedListGroupPropertyOwnerItem_Get_RestrictedList, for
        /// the GroupPropertyOwner property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListGroupPropertyOwnerItem_Get_GroupPropertyOwner(IntPtr thisRestrictedListGroupPropertyOwnerItemPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListGroupPropertyOwnerItemPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListGroupPropertyOwnerItem>(identifier);
                var highLevelResult = self.GroupPropertyOwner;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Value is a bool on the managed side and crosses the boundary as a byte produced by
        /// GetByteBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListGroupPropertyOwnerItem_Get_Value(IntPtr thisRestrictedListGroupPropertyOwnerItemPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListGroupPropertyOwnerItemPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListGroupPropertyOwnerItem>(identifier);
                // Value is read inside the try block, so an exception thrown by the property
                // getter also becomes a byte error result.
                var highLevelResult = self.Value;
                var lowLevelResult = Transfer.GetByteBy(highLevelResult);
                var lowLevelResultStruct = Transfer.WrapResultToByteResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// The byte from native code is converted with GetBoolBy before assignment. The caller
        /// receives the void result, or the void error result if the lookup, conversion or setter
        /// throws.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListGroupPropertyOwnerItem_Set_Value(IntPtr thisRestrictedListGroupPropertyOwnerItemPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListGroupPropertyOwnerItemPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListGroupPropertyOwnerItem>(identifier);
                var highLevelValue = Transfer.GetBoolBy(lowLevelValue);
                self.Value = highLevelValue;
                var lowLevelResultStruct = Transfer.GetVoidResult();

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
    }
}
