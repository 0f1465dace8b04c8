/*
 * Exposes the integer property definition operations to native callers as flat static entry points
 * that each take the definition as an opaque pointer. Every entry point follows the same path:
 * turn the receiver pointer into an identifier, look up the session for that identifier, fetch the
 * receiver from the cache, resolve each pointer argument the same way, call the managed method,
 * then wrap the outcome into a result struct returned as nint. Returned objects are turned back
 * into pointers with the receiver's session, so a pointer obtained from one call can be fed into
 * the next, for example creating value data and then assigning it.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api;
    using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    /// <summary>
    /// Holds no fields; every entry point is static and rebuilds its view of the objects from the
    /// pointers passed in on each call.
    /// </summary>
    public class IntegerPropertyDefinition
    {
        /// <summary>
        /// Назначение условного свойству экземпляра свойства целочисленного типа.
        /// </summary>
        /// <param name="thisIntegerPropertyDefinitionPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelOwner">Объект-носитель свойства.</param>
        /// <param name="lowLevelContract">Контракт свойства, для которого назначается значение свойства.</param>
        /// <param name="lowLevelValue">Назначаемое значение свойства.</param>
        /// <returns>Экземпляр назначенного свойства.</returns>
        [UnmanagedCallersOnly()]
        public static nint IntegerPropertyDefinition_AssignIntegerPropertyValueByOwnerAndContractAndValue(nint thisIntegerPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, int lowLevelValue)
        {
            // Everything runs inside try because an exception escaping an UnmanagedCallersOnly
            // method cannot be caught by the native caller and terminates the process; failures
            // are converted into a pointer-sized result instead.
            try
            {
                var thisIntegerPropertyDefinitionIdentifier = GetIdentifierByIdentifierPtr(thisIntegerPropertyDefinitionPtr);
                // The session is looked up from the receiver's identifier, not from the arguments,
                // and is kept for converting the returned object back into a pointer.
                var session = GetSessionBy(thisIntegerPropertyDefinitionIdentifier);
                // The receiver goes through GetFromCache while the owner and contract below go
                // through TryGetFromCache, so the receiver and the arguments are resolved by
                // different lookups.
                var thisIntegerPropertyDefinition = GetFromCache<IIntegerPropertyDefinition>(thisIntegerPropertyDefinitionIdentifier);

                var lowLevelOwnerIdentifier = GetIdentifierByIdentifierPtr(lowLevelOwner);
                var ownerLocal = TryGetFromCache<IPropertyValueOwner>(lowLevelOwnerIdentifier);
                var lowLevelContractIdentifier = GetIdentifierByIdentifierPtr(lowLevelContract);
                var contractLocal = TryGetFromCache<IContract>(lowLevelContractIdentifier);

                // The int arrives as a blittable value and is passed on unchanged; for example 42
                // from the native side reaches AssignIntegerPropertyValue as 42, with no range
                // check here.
                var valueLocal = lowLevelValue;

                var result = thisIntegerPropertyDefinition.AssignIntegerPropertyValue(ownerLocal, contractLocal, valueLocal);
                // A null result is reported as a successful call carrying zero, which the native
                // side must tell apart from the error path in the catch block.
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                // Native code receives a pointer produced with the same session as the definition
                // it called on.
                var iLowLevelIntegerPropertyValue = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelIntegerPropertyValue);
            }
            catch (Exception ex)
            {
                // The exception is wrapped with the IntPtr-result helper so a failure has the same
                // return shape as a successful object result.
                return GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Назначение условного свойству экземпляра свойства целочисленного типа.
        /// </summary>
        /// <param name="thisIntegerPropertyDefinitionPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelWideOperation">Процесс помещения значения свойства в расчет.</param>
        /// <param name="lowLevelOwner">Объект-носитель свойства.</param>
        /// <param name="lowLevelContract">Контракт свойства, для которого назначается значение свойства.</param>
        /// <param name="lowLevelValue">Назначаемое значение свойства.</param>
        [UnmanagedCallersOnly()]
        public static nint IntegerPropertyDefinition_AssignIntegerPropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisIntegerPropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, int lowLevelValue)
        {
            // Same resolution steps as the owner-and-contract overload, plus the wide operation,
            // which is resolved first; the managed overload returns nothing, so success is
            // signalled by GetVoidResult rather than by a pointer.
            try
            {
                var thisIntegerPropertyDefinitionIdentifier = GetIdentifierByIdentifierPtr(thisIntegerPropertyDefinitionPtr);
                var session = GetSessionBy(thisIntegerPropertyDefinitionIdentifier);
                var thisIntegerPropertyDefinition = GetFromCache<IIntegerPropertyDefinition>(thisIntegerPropertyDefinitionIdentifier);

                var lowLevelWideOperationIdentifier = GetIdentifierByIdentifierPtr(lowLevelWideOperation);
                var wideOperationLocal = TryGetFromCache<IWideOperation>(lowLevelWideOperationIdentifier);
                var lowLevelOwnerIdentifier = GetIdentifierByIdentifierPtr(lowLevelOwner);
                var ownerLocal = TryGetFromCache<IPropertyValueOwner>(lowLevelOwnerIdentifier);
                var lowLevelContractIdentifier = GetIdentifierByIdentifierPtr(lowLevelContract);
                var contractLocal = TryGetFromCache<IContract>(lowLevelContractIdentifier);

                var valueLocal = lowLevelValue;

                thisIntegerPropertyDefinition.AssignIntegerPropertyValue(wideOperationLocal, ownerLocal, contractLocal, valueLocal);
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                // Failures use the void-result helper, matching GetVoidResult on success, so the
                // native caller checks one return shape for this entry point.
                return GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Назначение условного свойству экземпляра свойства целочисленного типа.
        /// </summary>
        /// <param name="thisIntegerPropertyDefinitionPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelOwner">Объект-носитель свойства.</param>
        /// <param name="lowLevelContract">Контракт свойства, для которого назначается значение свойства.</param>
        /// <param name="lowLevelData">Данные назначаемого значения свойства.</param>
        /// <returns>Экземпляр назначенного свойства.</returns>
        [UnmanagedCallersOnly()]
        public static nint IntegerPropertyDefinition_AssignIntegerPropertyValueByOwnerAndContractAndData(nint thisIntegerPropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
        {
            try
            {
                var thisIntegerPropertyDefinitionIdentifier = GetIdentifierByIdentifierPtr(thisIntegerPropertyDefinitionPtr);
                var session = GetSessionBy(thisIntegerPropertyDefinitionIdentifier);
                var thisIntegerPropertyDefinition = GetFromCache<IIntegerPropertyDefinition>(thisIntegerPropertyDefinitionIdentifier);

                var lowLevelOwnerIdentifier = GetIdentifierByIdentifierPtr(lowLevelOwner);
                var ownerLocal = TryGetFromCache<IPropertyValueOwner>(lowLevelOwnerIdentifier);
                var lowLevelContractIdentifier = GetIdentifierByIdentifierPtr(lowLevelContract);
                var contractLocal = TryGetFromCache<IContract>(lowLevelContractIdentifier);
                // A pointer returned by IntegerPropertyDefinition_CreateIntegerPropertyValueData
                // refers to an IIntegerPropertyValueData, the type resolved here, so native code
                // can create data first and then assign it through this overload.
                var lowLevelDataIdentifier = GetIdentifierByIdentifierPtr(lowLevelData);
                var dataLocal = TryGetFromCache<IIntegerPropertyValueData>(lowLevelDataIdentifier);

                // Unlike the value overloads, the integer comes wrapped in a data object rather
                // than as a raw int parameter.
                var result = thisIntegerPropertyDefinition.AssignIntegerPropertyValue(ownerLocal, contractLocal, dataLocal);
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                var iLowLevelIntegerPropertyValue = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelIntegerPropertyValue);
            }
            catch (Exception ex)
            {
                return GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Создание данных значения целочисленного свойства типа.
        /// </summary>
        /// <param name="thisIntegerPropertyDefinitionPtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Содержимое свойства.</param>
        /// <returns>Созданные данные.</returns>
        [UnmanagedCallersOnly()]
        public static nint IntegerPropertyDefinition_CreateIntegerPropertyValueData(nint thisIntegerPropertyDefinitionPtr, int lowLevelValue)
        {
            try
            {
                var thisIntegerPropertyDefinitionIdentifier = GetIdentifierByIdentifierPtr(thisIntegerPropertyDefinitionPtr);
                var session = GetSessionBy(thisIntegerPropertyDefinitionIdentifier);
                var thisIntegerPropertyDefinition = GetFromCache<IIntegerPropertyDefinition>(thisIntegerPropertyDefinitionIdentifier);

                var valueLocal = lowLevelValue;

                // The raw int is handed to the definition unchanged; the returned data object is
                // converted to a pointer with the receiver's session, or reported as zero if the
                // definition returns null.
                var result = thisIntegerPropertyDefinition.CreateIntegerPropertyValueData(valueLocal);
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                var iLowLevelIntegerPropertyValueData = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelIntegerPropertyValueData);
            }
            catch (Exception ex)
            {
                return GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
