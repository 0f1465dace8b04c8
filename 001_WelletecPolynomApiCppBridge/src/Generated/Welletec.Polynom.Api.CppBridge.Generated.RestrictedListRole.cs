/*
 * Exposes a cached IRestrictedListRole to native code. Its Value flag is available as a byte
 * getter and setter, and its Role and RestrictedList are returned as pointer results. Every entry
 * point goes from pointer to identifier, then to the session and the cached role, then calls the
 * managed member and converts the result. Null objects are returned as IntPtr.Zero in a successful
 * result. Exceptions are caught and returned as an error result, because an UnmanagedCallersOnly
 * method must not let them escape.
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

    public class RestrictedListRole
    {
        /// <summary>
        /// Returns Value converted to a byte by GetByteBy. Failures use GetPtrForByteResultBy to
        /// match the byte result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListRole_Get_Value(IntPtr thisRestrictedListRolePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListRolePtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListRole>(identifier);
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
        /// Sets Value from a native byte via GetBoolBy and returns the void result. Any exception
        /// from the lookups, the conversion or the setter returns the void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListRole_Set_Value(IntPtr thisRestrictedListRolePtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListRolePtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListRole>(identifier);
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

        /// <summary>
        /// Returns the Role as a pointer made by GetPtrBy with the role's session. A null Role is
        /// reported as IntPtr.Zero, not as an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListRole_Get_Role(IntPtr thisRestrictedListRolePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListRolePtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListRole>(identifier);
                var highLevelResult = self.Role;
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                // The cast to object picks the object overload of GetPtrBy, the same call used for
                // every object-typed result in these bridges except the Statistic collection.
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
        /// Follows the same shape as RestrictedListRole_Get_Role, applied to RestrictedList.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RestrictedListRole_Get_RestrictedList(IntPtr thisRestrictedListRolePtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRestrictedListRolePtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IRestrictedListRole>(identifier);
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
    }
}
