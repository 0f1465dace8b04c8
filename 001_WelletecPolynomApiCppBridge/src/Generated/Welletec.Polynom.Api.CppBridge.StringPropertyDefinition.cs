/*
 * Lets native code create string property value data and assign string property values through a
 * cached IStringPropertyDefinition. Each entry point first resolves the definition from its
 * identifier pointer. It then resolves every object argument (owner, contract, wide operation,
 * data) from that argument's own identifier pointer with TryGetFromCache, while string arguments
 * are read from native memory with GetStringByPtr. Each overload of AssignStringPropertyValue has
 * its own entry point, and the name suffix lists that overload's arguments. Object results return
 * as session-bound pointers or as 0. The wide-operation variant returns a void result, and
 * exceptions become error results.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// The class is stateless: every method is a static native entry point, and all objects it
    /// touches come from Transfer's cache.
    /// </summary>
    public class StringPropertyDefinition
    {
        /// <summary>
        /// Specifies the StringPropertyDefinition_CreateStringPropertyValueData
        /// </summary>
        /// <param name="thisStringPropertyDefinitionPtr">The this string property definition pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringPropertyDefinition_CreateStringPropertyValueData(IntPtr thisStringPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            // The try wraps the lookups and the string read as well as the call itself. A bad
            // pointer or a missing cache entry therefore comes back as an error result instead of
            // escaping into native code.
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringPropertyDefinitionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStringPropertyDefinition>(identifier);
                // lowLevelValue points at a native string, not at an identifier. That is why it is
                // read with GetStringByPtr instead of being looked up in the cache.
                var value = Transfer.GetStringByPtr(lowLevelValue);
                var result = apiObject.CreateStringPropertyValueData(value);
                // The created object is converted into a pointer tied to currentSession, and a
                // null result becomes 0 in a success result.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StringPropertyDefinition_AssignStringPropertyValueByOwnerAndContractAndValue
        /// </summary>
        /// <param name="thisStringPropertyDefinitionPtr">The this string property definition pointer</param>
        /// <param name="lowLevelOwner">The low level owner</param>
        /// <param name="lowLevelContract">The low level contract</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringPropertyDefinition_AssignStringPropertyValueByOwnerAndContractAndValue(
            IntPtr thisStringPropertyDefinitionPtr,
            IntPtr lowLevelOwner,
            IntPtr lowLevelContract,
            IntPtr lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringPropertyDefinitionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStringPropertyDefinition>(identifier);
                // Owner and contract are each resolved from their own identifier pointer, in
                // argument order. If the owner lookup throws, the call stops before the contract
                // or the string is read.
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetStringByPtr(lowLevelValue);
                // This overload takes a plain string and returns an object. That object goes back
                // as a pointer for currentSession, or as 0 when it is null.
                var result = apiObject.AssignStringPropertyValue(owner, contract, value);
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StringPropertyDefinition_AssignStringPropertyValueByWideOperationAndOwnerAndContractAndValue
        /// </summary>
        /// <param name="thisStringPropertyDefinitionPtr">The this string property definition pointer</param>
        /// <param name="lowLevelWideOperation">The low level wide operation</param>
        /// <param name="lowLevelOwner">The low level owner</param>
        /// <param name="lowLevelContract">The low level contract</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringPropertyDefinition_AssignStringPropertyValueByWideOperationAndOwnerAndContractAndValue(
            IntPtr thisStringPropertyDefinitionPtr,
            IntPtr lowLevelWideOperation,
            IntPtr lowLevelOwner,
            IntPtr lowLevelContract,
            IntPtr lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringPropertyDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStringPropertyDefinition>(identifier);
                // The wide operation is resolved first, then owner and contract, all with
                // TryGetFromCache, and only after that is the string read.
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetStringByPtr(lowLevelValue);
                // Nothing from this call is passed back. The entry point reports only success or
                // failure, which is why it returns a void result.
                apiObject.AssignStringPropertyValue(wideOperation, owner, contract, value);
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                // Matches the void success path, unlike the other methods in this class, which use
                // the IntPtr error form.
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StringPropertyDefinition_AssignStringPropertyValueByOwnerAndContractAndData
        /// </summary>
        /// <param name="thisStringPropertyDefinitionPtr">The this string property definition pointer</param>
        /// <param name="lowLevelOwner">The low level owner</param>
        /// <param name="lowLevelContract">The low level contract</param>
        /// <param name="lowLevelData">The low level data</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StringPropertyDefinition_AssignStringPropertyValueByOwnerAndContractAndData(
            IntPtr thisStringPropertyDefinitionPtr,
            IntPtr lowLevelOwner,
            IntPtr lowLevelContract,
            IntPtr lowLevelData)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStringPropertyDefinitionPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStringPropertyDefinition>(identifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                // Here the value arrives as a cached IStringPropertyValueData object resolved by
                // identifier, not as a native string. That is what separates this overload from
                // the ByOwnerAndContractAndValue one.
                var data = Transfer.TryGetFromCache<IStringPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var result = apiObject.AssignStringPropertyValue(owner, contract, data);
                // As with the other object-returning overload, a null result is sent as 0 and is
                // not treated as an error.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

    }
}
