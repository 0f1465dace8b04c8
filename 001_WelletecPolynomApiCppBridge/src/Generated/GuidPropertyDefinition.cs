/*
 * Bridges four operations of a cached IGuidPropertyDefinition to native code: three overloads of
 * AssignGuidPropertyValue and CreateGuidPropertyValueData. Every entry point follows the same
 * order: resolve the receiver pointer to an identifier, fetch its session and the cached
 * definition, convert each argument, make one API call, then wrap the outcome. Object arguments
 * arrive as identifier pointers and go through TryGetFromCache, while a raw Guid is read from
 * memory with GetGuidByPtr. Object results are returned as pointers tied to the receiver's
 * session, and null as a zero pointer.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class GuidPropertyDefinition
    {
        /// <summary>
        /// Assigns a Guid read from lowLevelValue to the given owner under the given contract. All
        /// arguments are converted before the call, so a failing lookup or read throws before
        /// anything is assigned and reaches the catch as an IntPtr-kind error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint GuidPropertyDefinition_AssignGuidPropertyValueByOwnerAndContractAndValue(nint thisGuidPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGuidPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyDefinition>(identifier);
                // Unlike the receiver, the owner and contract are looked up with TryGetFromCache,
                // and whatever that returns is handed to the API call without a null check in this
                // method.
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetGuidByPtr(lowLevelValue);
                var result = instance.AssignGuidPropertyValue(owner, contract, value);
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// This variant also takes a wide operation. Nothing from the API call is passed back:
        /// success is signalled with GetVoidResult and failure with the void-kind error helper, so
        /// native callers receive no value pointer here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint GuidPropertyDefinition_AssignGuidPropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisGuidPropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGuidPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyDefinition>(identifier);
                var wideOperation = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetGuidByPtr(lowLevelValue);
                instance.AssignGuidPropertyValue(wideOperation, owner, contract, value);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Performs the same assignment, but the value comes as an IGuidPropertyValueData object
        /// identified by lowLevelData instead of a raw Guid pointer. That object is resolved
        /// through TryGetFromCache like the owner and contract.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint GuidPropertyDefinition_AssignGuidPropertyValueByOwnerAndContractAndData(nint thisGuidPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGuidPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyDefinition>(identifier);
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var data = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var result = instance.AssignGuidPropertyValue(owner, contract, data);
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Builds a value-data object from a Guid read at lowLevelValue. The resulting object is
        /// converted to a pointer with the receiver's session, and a null result comes back as a
        /// zero pointer rather than an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint GuidPropertyDefinition_CreateGuidPropertyValueData(nint thisGuidPropertyDefinitionPtr, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisGuidPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IGuidPropertyDefinition>(identifier);
                var value = Transfer.GetGuidByPtr(lowLevelValue);
                var result = instance.CreateGuidPropertyValueData(value);
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
