/*
 * Exposes a cached IRestrictedList to native callers. It has getters for RestrictedListRoleItems,
 * Owners and Statistic, a getter and setter for IsMandatory, and AddOwner and RemoveOwner. Every
 * entry point follows one sequence: pointer to identifier, identifier to session, identifier to
 * the cached list, then the managed call and conversion of the result. Object results come back as
 * IntPtr result structs built with the session, bools cross as bytes, and calls without a value
 * return the void result. Exceptions are caught inside each method and turned into an error result
 * of the matching kind, because none may escape an UnmanagedCallersOnly method.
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

    public class RestrictedList
    {
        /// <summary>
        /// Returns the role items as a pointer result. A null property gives a successful result
        /// holding IntPtr.Zero rather than an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_Get_RestrictedListRoleItems(IntPtr thisRestrictedListPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelResult = self.RestrictedListRoleItems;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                // The cast to object selects the GetPtrBy overload that takes object, and the
                // session resolved for the list is passed along with it.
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
        /// Returns IsMandatory as a byte via GetByteBy, wrapped in a byte result struct. Its error
        /// path uses the byte variant to keep the result kind consistent.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_Get_IsMandatory(IntPtr thisRestrictedListPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelResult = self.IsMandatory;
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
        /// Converts the incoming byte to a bool with GetBoolBy before assigning IsMandatory, then
        /// returns the void result. An exception from the lookup, the conversion or the setter
        /// returns the void error result instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_Set_IsMandatory(IntPtr thisRestrictedListPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelValue = Transfer.GetBoolBy(lowLevelValue);
                self.IsMandatory = highLevelValue;
                var lowLevelResultStruct = Transfer.GetVoidResult();

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Uses the same null-to-IntPtr.Zero handling as
        /// RestrictedList_Get_RestrictedListRoleItems, for the Owners property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_Get_Owners(IntPtr thisRestrictedListPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelResult = self.Owners;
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
        /// Unlike the other object getters, Statistic has no null check. The value goes straight to
        /// GetPtrByCollectionOfApiObjects, which converts it as a collection rather than through
        /// GetPtrBy, so a null Statistic is left to that call.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_Get_Statistic(IntPtr thisRestrictedListPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelResult = self.Statistic;
                var lowLevelResult = Transfer.GetPtrByCollectionOfApiObjects(highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Adds an owner passed from native code. The owner pointer is resolved to an identifier
        /// and looked up as an IGroupPropertyOwner with TryGetFromCache. The call returns the void
        /// result on success.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_AddOwner(IntPtr thisRestrictedListPtr, IntPtr lowLevelOwner)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelOwner = Transfer.TryGetFromCache<Welletec.Polynom.Api.IGroupPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                self.AddOwner(highLevelOwner);
                var lowLevelResultStruct = Transfer.GetVoidResult();

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Counterpart of RestrictedList_AddOwner that calls RemoveOwner, with the owner resolved
        /// the same way.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedList_RemoveOwner(IntPtr thisRestrictedListPtr, IntPtr lowLevelOwner)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedList>(identifier);
                var highLevelOwner = Transfer.TryGetFromCache<Welletec.Polynom.Api.IGroupPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                self.RemoveOwner(highLevelOwner);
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
