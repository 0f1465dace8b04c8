/*
 * Bridges the image-valued operations of a cached IImagePropertyDefinition to native code: three
 * overloads of AssignImagePropertyValue and CreateImagePropertyValueData. Each entry point
 * resolves the receiver pointer to an identifier, session and cached definition, converts its
 * arguments, calls the API once and wraps the outcome in a Transfer result. Object arguments are
 * identifier pointers looked up with TryGetFromCache. Image content arrives as a pointer that
 * GetByteArrayByPtr reads into a byte array. Returned objects become session-bound pointers, and
 * null becomes a zero pointer.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ImagePropertyDefinition
    {
        /// <summary>
        /// Assigns image bytes read from lowLevelValue to the owner under the contract. The byte
        /// array is built before the call, so an unreadable pointer throws before any assignment
        /// and is returned as an IntPtr-kind error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ImagePropertyDefinition_AssignImagePropertyValueByOwnerAndContractAndValue(nint thisImagePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisImagePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IImagePropertyDefinition>(identifier);
                // Owner and contract come from TryGetFromCache and are passed on to the API call
                // unchecked, with no null test in this method.
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetByteArrayByPtr(lowLevelValue);
                var result = instance.AssignImagePropertyValue(owner, contract, value);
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
        /// This overload also takes a wide operation. The call is made as a statement, so native
        /// code gets back only a void-kind result, and failures use the void-kind error helper.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ImagePropertyDefinition_AssignImagePropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisImagePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisImagePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IImagePropertyDefinition>(identifier);
                var wideOperation = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = Transfer.GetByteArrayByPtr(lowLevelValue);
                instance.AssignImagePropertyValue(wideOperation, owner, contract, value);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Takes the image as an IImagePropertyValueData looked up from lowLevelData rather than as
        /// raw bytes. The assigned result is returned as a session-bound pointer, or as zero when
        /// null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ImagePropertyDefinition_AssignImagePropertyValueByOwnerAndContractAndData(nint thisImagePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisImagePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IImagePropertyDefinition>(identifier);
                var owner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var data = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.PropertyValues.IImagePropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var result = instance.AssignImagePropertyValue(owner, contract, data);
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
        /// Creates a value-data object from bytes read at lowLevelValue. As in every
        /// pointer-returning method here, the catch uses the IntPtr-kind error helper, so success
        /// and failure come from the same helper family.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ImagePropertyDefinition_CreateImagePropertyValueData(nint thisImagePropertyDefinitionPtr, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisImagePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.PropertyValues.IImagePropertyDefinition>(identifier);
                var value = Transfer.GetByteArrayByPtr(lowLevelValue);
                var result = instance.CreateImagePropertyValueData(value);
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
