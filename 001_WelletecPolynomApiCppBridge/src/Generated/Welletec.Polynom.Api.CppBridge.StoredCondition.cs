/*
 * Exposes the UserOptions, Condition and OwnerScope properties of a cached IStoredCondition to
 * native callers through static entry points. Each call follows the same steps. It turns the
 * incoming pointer into an identifier, uses Transfer to resolve that identifier's session and
 * cached object, and then reads or assigns one property. Object results go back as pointers built
 * for the same session, with 0 standing for a null property. Setters return a void result. Any
 * exception is caught and turned into a result of the matching kind, so nothing is thrown back
 * across the native boundary.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static UnmanagedCallersOnly methods. Native code reaches them through function
    /// pointers, and managed code cannot call them directly. No instance state is kept, so all
    /// object state lives in Transfer's cache.
    /// </summary>
    public class StoredCondition
    {
        /// <summary>
        /// Specifies the StoredCondition_Get_UserOptions
        /// </summary>
        /// <param name="thisStoredConditionPtr">The this stored condition pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StoredCondition_Get_UserOptions(IntPtr thisStoredConditionPtr)
        {
            // An exception that escapes an UnmanagedCallersOnly method ends the process. For that
            // reason every step stays inside this try, including a failed identifier, session or
            // cache lookup.
            try
            {
                // The native side passes a pointer to an identifier, not to the object itself.
                // That identifier is the key for both the session lookup and the cache lookup
                // below.
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStoredConditionPtr);
                // The session is resolved from the same identifier, so the returned pointer is
                // built for the session that the stored condition belongs to.
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStoredCondition>(identifier).UserOptions;
                // A null UserOptions becomes a 0 pointer inside a normal success result, not an
                // error, so the native caller has to check for 0. A non-null value is converted by
                // GetPtrBy into a pointer bound to currentSession.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                // Failures come back as an IntPtr-kind result built from the exception. This
                // matches the kind of the success path, so the caller reads the same result kind
                // either way.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StoredCondition_Get_Condition
        /// </summary>
        /// <param name="thisStoredConditionPtr">The this stored condition pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StoredCondition_Get_Condition(IntPtr thisStoredConditionPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStoredConditionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStoredCondition>(identifier).Condition;
                // Follows the same null rule as UserOptions: if no condition is set, the caller
                // gets 0 in a success result.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StoredCondition_Set_Condition
        /// </summary>
        /// <param name="thisStoredConditionPtr">The this stored condition pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StoredCondition_Set_Condition(IntPtr thisStoredConditionPtr, IntPtr lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStoredConditionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStoredCondition>(identifier);

                // The new value also arrives as an identifier pointer. It is resolved with
                // TryGetFromCache, while the target object goes through GetFromCache, and whatever
                // TryGetFromCache returns is assigned unchanged.
                var value = Transfer.TryGetFromCache<ICondition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                apiObject.Condition = value;

                // A successful assignment carries no payload, so the shared void result is
                // returned.
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                // Setter errors use the void-result conversion, so their kind matches
                // GetVoidResult on success.
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StoredCondition_Get_OwnerScope
        /// </summary>
        /// <param name="thisStoredConditionPtr">The this stored condition pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StoredCondition_Get_OwnerScope(IntPtr thisStoredConditionPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStoredConditionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStoredCondition>(identifier).OwnerScope;
                // A null OwnerScope is reported as 0, the same as the other object getters here.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StoredCondition_Set_OwnerScope
        /// </summary>
        /// <param name="thisStoredConditionPtr">The this stored condition pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StoredCondition_Set_OwnerScope(IntPtr thisStoredConditionPtr, IntPtr lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStoredConditionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStoredCondition>(identifier);

                // The value is resolved the same way as in StoredCondition_Set_Condition, except
                // that it is typed as IPropertyOwnerScope.
                var value = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                apiObject.OwnerScope = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

    }
}
