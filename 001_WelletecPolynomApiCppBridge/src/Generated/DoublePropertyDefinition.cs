/*
 * Exposes the double property definition API to native callers as flat static entry points, one
 * for each property accessor or method overload. Every entry point follows the same path. The
 * receiver handle becomes an identifier, and that identifier selects a session and the cached
 * IDoublePropertyDefinition. Each reference argument is resolved from its own handle through the
 * cache, while doubles and the mode byte are used directly. Results are turned back into pointers
 * in the receiver's session, with null mapped to 0, and exceptions are caught and encoded into the
 * returned pointer rather than propagated. Variants without a measure unit call the same interface
 * member with null in the unit position.
 */
using System;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Has no fields and no instance members. The only state these entry points share is what
    /// Transfer keeps behind its cache and session lookups, so nothing here depends on an instance
    /// of this class.
    /// </summary>
    public class DoublePropertyDefinition
    {
        /// <summary>
        /// Reads MeasureEntity from the definition behind the handle and returns it as a
        /// pointer-result. UnmanagedCallersOnly means the method can only be reached through a
        /// native function pointer, not from managed code, which is why every parameter and return
        /// is a blittable native-sized integer or double.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_Get_MeasureEntity(nint thisDoublePropertyDefinitionPtr)
        {
            // Every entry point wraps its whole body in try/catch. An exception escaping an
            // UnmanagedCallersOnly method cannot cross back into native code and terminates the
            // process, so every failure has to be turned into a return value.
            try
            {
                // The incoming pointer is a handle rather than the object. It is translated first
                // because both the session lookup and the cache lookup below are keyed by the
                // resulting identifier, so this step must come before either.
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                // The session is taken from the receiver's identifier so that any object returned
                // to native code is registered in the same session the receiver belongs to.
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                // The receiver is fetched with GetFromCache, while arguments elsewhere in this
                // class use TryGetFromCache. The property is then read straight off the cached
                // interface.
                var result = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier).MeasureEntity;
                // A null MeasureEntity becomes 0 and is not registered in any session, so a
                // successful result holding 0 means "no entity" to the native side. A non-null
                // entity is converted by GetPtrBy within the receiver's session.
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                // The exception is packed into the same pointer-result shape as a success, so the
                // native caller reads both outcomes through one return type.
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Writes MeasureEntity on the definition behind the first handle, using the entity
        /// resolved from the second handle. Because the setter returns nothing, the native caller
        /// gets a void-result that reports only success or the caught exception.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_Set_MeasureEntity(nint thisDoublePropertyDefinitionPtr, nint lowLevelValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // The new entity comes from TryGetFromCache, and whatever that lookup yields is
                // assigned unchanged. Any handling of an unknown or zero handle therefore rests
                // with Transfer and the MeasureEntity setter, not with this method.
                var value = Transfer.TryGetFromCache<IMeasureEntity>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                thisDoublePropertyDefinition.MeasureEntity = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                // Entry points that return no value encode exceptions through the void-result
                // path, so their failure shape differs from that of the pointer-returning entry
                // points.
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Builds a value-data object for a single double in an explicit unit without assigning it
        /// to any owner. The double is forwarded as received, and only the unit needs a cache
        /// lookup.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, nint lowLevelMeasureUnit)
        {
            try
            {
                // As in every entry point, the receiver is resolved to its identifier, session and
                // cached definition before any argument is touched. If the receiver lookup fails,
                // no argument handle is resolved at all.
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // Doubles arrive by value and need no translation. Copying them into locals keeps
                // the interface call's argument list in the same shape as the handle-based
                // arguments.
                var value = lowLevelValue;
                // The unit is an object reference and so travels as a handle. It goes through the
                // same identifier step as the receiver, then through TryGetFromCache.
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(value, measureUnit);
                // Example: value 2.5 and a unit handle lead to CreateDoublePropertyValueData(2.5,
                // unit). The returned object is converted to a pointer in the definition's
                // session, and a null return reaches native code as a successful 0.
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Variant of the value-and-unit export without a unit parameter. The two-argument
        /// interface member receives null for the unit, so the definition's own handling of a
        /// missing unit applies.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByValue(nint thisDoublePropertyDefinitionPtr, double lowLevelValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                // Example: lowLevelValue 2.5 becomes CreateDoublePropertyValueData(2.5, null). The
                // null literal here is the only difference from the unit-taking export above.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(value, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Creates value data for a range from lowLevelMinValue to lowLevelMaxValue in the given
        /// unit. The bounds are forwarded in the order received, and nothing here compares them, so
        /// a minimum above the maximum reaches the interface as is.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // The interface overloads are told apart by the number of doubles. This one takes
                // two doubles and a unit, the single-value one takes one double and a unit, and
                // the tolerance one takes three doubles and a unit.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Range variant without a unit, where null fills the unit position of the three-argument
        /// overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                // Example: min 1.0 and max 4.0 become CreateDoublePropertyValueData(1.0, 4.0,
                // null). The result then takes the same null-to-0 path as every other
                // pointer-returning export.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Creates value data for a nominal value with separate lower and upper tolerances in the
        /// given unit. All three numbers are doubles, so only the order in which the native caller
        /// passes them (value, lower, upper) decides their meaning.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByValueAndLowerToleranceAndUpperToleranceAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Three doubles plus a unit select the tolerance overload. Swapping
                // lowLevelLowerTolerance and lowLevelUpperTolerance on the native side would still
                // compile and run, but would build different data.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(value, lowerTolerance, upperTolerance, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Tolerance variant without a unit. Example: value 10.0, lower 0.2 and upper 0.3 become
        /// CreateDoublePropertyValueData(10.0, 0.2, 0.3, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByValueAndLowerToleranceAndUpperTolerance(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(value, lowerTolerance, upperTolerance, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Creates value data whose interpretation is chosen by a DoublePropertyMode sent as a
        /// byte, together with a value, a minimum, a maximum and a unit. Only the unit needs a
        /// cache lookup.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByModeAndValueAndMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // The byte is cast straight to the enum. C# enum casts are unchecked, so this line
                // succeeds for every byte from 0 to 255, and a byte with no matching member still
                // yields a DoublePropertyMode value that is passed on.
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Five arguments, with the mode first, select the mode overload. The value,
                // minimum and maximum follow in the same order as the native parameters.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(mode, value, minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Mode variant without a unit. The five-argument overload receives null as its last
        /// argument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueDataByModeAndValueAndMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // This uses the same unchecked byte-to-enum conversion as the unit-taking variant.
                // A byte equal to a member's underlying number selects that member, and any other
                // byte passes through as an unnamed value.
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueData(mode, value, minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Calls ChangeMeasureEntityAsync with the entity and unit resolved from their handles, and
        /// returns the object that call returns as a pointer in the receiver's session. Nothing
        /// here waits for that object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_ChangeMeasureEntityAsync(nint thisDoublePropertyDefinitionPtr, nint lowLevelMeasureEntity, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // The entity and unit are resolved in argument order. If the first lookup throws,
                // the second is never attempted and the change is never started.
                var measureEntity = Transfer.TryGetFromCache<IMeasureEntity>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureEntity));
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // The result is not awaited. The catch below sees only exceptions thrown before
                // the call returns, so a later failure is visible to native code only through the
                // returned handle.
                var result = thisDoublePropertyDefinition.ChangeMeasureEntityAsync(measureEntity, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns a single double value in the given unit to the owner under the given contract,
        /// and returns the interface's result as a session pointer. Owner, contract and unit each
        /// arrive as their own handle and are resolved separately.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // Owner, contract and unit are resolved in that order. A throw from any of them
                // skips the remaining lookups and the assignment, so no partial assignment happens
                // in this method.
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, value, measureUnit);
                // Example: owner O, contract C, value 3.0 and unit U lead to
                // AssignDoublePropertyValue(O, C, 3.0, U). A non-null result becomes a pointer in
                // the definition's session.
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Single-value assignment without a unit. Example: owner O, contract C and 3.0 become
        /// AssignDoublePropertyValue(O, C, 3.0, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, value, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns the value to the owner within the wide operation resolved from the second
        /// handle. Unlike the owner-only overloads, this export does not capture any return from
        /// the call, so the native caller gets a void-result and no handle back.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                // The wide operation is resolved before the owner and contract, mirroring the
                // parameter order of the interface overload it selects.
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // No result is wrapped after this call. Success is signalled only by
                // GetVoidResult, and failure only by the void-result exception encoding.
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, value, measureUnit);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Wide-operation single-value variant without a unit. The five-argument call takes null in
        /// its last position.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, value, null);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns a min/max range to the owner under the contract, in the given unit, and returns
        /// the interface's result. Two doubles between the contract and the unit pick the range
        /// overload rather than the single-value one.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // The bounds are passed unchanged and are not compared here. For min 5.0 and max
                // 0.0, the interface receives exactly (owner, contract, 5.0, 0.0, unit).
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Range assignment without a unit. Example: min 0.0 and max 5.0 become
        /// AssignDoublePropertyValue(owner, contract, 0.0, 5.0, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Range assignment within the wide operation, with a unit. Like the other wide-operation
        /// exports, it returns a void-result, so only success or the caught exception reaches
        /// native code.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, minValue, maxValue, measureUnit);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Range assignment within the wide operation without a unit. Six arguments are passed,
        /// with null in the last place.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, minValue, maxValue, null);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns a nominal value with lower and upper tolerances, in the given unit, and returns
        /// the interface's result as a session pointer. The three doubles are forwarded in the
        /// order value, lower tolerance, upper tolerance.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValueAndLowerToleranceAndUpperToleranceAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Six arguments with three doubles select the tolerance overload. Compared with
                // the range overload, the extra double is the only thing that tells them apart, so
                // the native caller must pick the matching entry point.
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, value, lowerTolerance, upperTolerance, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Tolerance assignment without a unit. Example: value 10.0, lower 0.2 and upper 0.3 become
        /// AssignDoublePropertyValue(owner, contract, 10.0, 0.2, 0.3, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndValueAndLowerToleranceAndUpperTolerance(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, value, lowerTolerance, upperTolerance, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns a value whose meaning is chosen by the mode byte, with a minimum, a maximum and
        /// a unit, and returns the interface's result as a session pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndModeAndValueAndMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                // The mode is converted after owner and contract are resolved. The conversion
                // needs no lookup and cannot throw, so a byte without a matching member reaches
                // the interface as an unnamed enum value.
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, mode, value, minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Mode assignment without a unit. Null is appended as the seventh argument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndModeAndValueAndMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                // Example: mode byte 0, value 2.0, min 1.0 and max 3.0 lead to
                // AssignDoublePropertyValue(owner, contract, (DoublePropertyMode)0, 2.0, 1.0, 3.0,
                // null).
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, mode, value, minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Tolerance assignment within the wide operation, with a unit. Four handles are resolved
        /// (wide operation, owner, contract, unit) before the call, and the call's outcome is
        /// reported only as a void-result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndValueAndLowerToleranceAndUpperToleranceAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, value, lowerTolerance, upperTolerance, measureUnit);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Tolerance assignment within the wide operation without a unit. Null follows the three
        /// doubles as the seventh argument.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndValueAndLowerToleranceAndUpperTolerance(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, value, lowerTolerance, upperTolerance, null);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Mode assignment within the wide operation, with a unit. This is the longest parameter
        /// list here: wide operation, owner, contract, mode, value, minimum, maximum, unit. Only
        /// success or the caught exception is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndModeAndValueAndMinValueAndMaxValueAndMeasureUnit(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                // The byte-to-enum cast comes after the three handle lookups. If any of those
                // lookups throws, execution goes to the catch before the cast or the call runs.
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, mode, value, minValue, maxValue, measureUnit);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Mode assignment within the wide operation without a unit. It ends in the same
        /// void-result path as its unit-taking counterpart.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByWideOperationAndOwnerAndContractAndModeAndValueAndMinValueAndMaxValue(nint thisDoublePropertyDefinitionPtr, nint lowLevelWideOperation, nint lowLevelOwner, nint lowLevelContract, byte lowLevelMode, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var mode = (DoublePropertyMode)lowLevelMode;
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                thisDoublePropertyDefinition.AssignDoublePropertyValue(wideOperation, owner, contract, mode, value, minValue, maxValue, null);
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }
        /// <summary>
        /// Assigns a prebuilt value-data object instead of raw doubles. Apart from the receiver,
        /// all three arguments are handles, and the data handle is resolved as
        /// IDoublePropertyValueData, so the value and any unit come entirely from that object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_AssignDoublePropertyValueByOwnerAndContractAndData(nint thisDoublePropertyDefinitionPtr, nint lowLevelOwner, nint lowLevelContract, nint lowLevelData)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                // The data object is looked up in the same cache as owner and contract. Its handle
                // must therefore be one the native side obtained through this bridge, and a handle
                // of another kind is left for TryGetFromCache to deal with.
                var data = Transfer.TryGetFromCache<IDoublePropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                // The three-argument overload takes no unit at all, so there is no unit-less twin
                // of this export.
                var result = thisDoublePropertyDefinition.AssignDoublePropertyValue(owner, contract, data);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Builds simple value data for one double in the given unit. It uses
        /// CreateDoublePropertyValueSimpleData, a different interface member from the
        /// CreateDoublePropertyValueData overloads above, even though the arguments match the
        /// single-value create.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueSimpleDataByMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Example: value 7.0 with unit U leads to CreateDoublePropertyValueSimpleData(7.0,
                // U), and the result is returned as a pointer in the definition's session.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueSimpleData(value, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Simple data without a unit. Its export name drops the By suffix, and the interface
        /// receives null for the unit, so 7.0 becomes CreateDoublePropertyValueSimpleData(7.0,
        /// null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueSimpleData(nint thisDoublePropertyDefinitionPtr, double lowLevelValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueSimpleData(value, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Builds range data from a minimum and a maximum in the given unit, through the dedicated
        /// CreateDoublePropertyValueRangeData member. The bounds are forwarded unchanged and in
        /// order.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueRangeDataByMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Example: min 1.0 and max 4.0 with unit U lead to
                // CreateDoublePropertyValueRangeData(1.0, 4.0, U).
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueRangeData(minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Range data without a unit. Null takes the unit position, so min 1.0 and max 4.0 become
        /// CreateDoublePropertyValueRangeData(1.0, 4.0, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueRangeData(nint thisDoublePropertyDefinitionPtr, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueRangeData(minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Builds tolerance data for a value with lower and upper tolerances in the given unit,
        /// through CreateDoublePropertyValueToleranceData. The three doubles keep the order value,
        /// lower, upper.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueToleranceDataByMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Example: value 10.0, lower 0.2, upper 0.3 and unit U lead to
                // CreateDoublePropertyValueToleranceData(10.0, 0.2, 0.3, U).
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueToleranceData(value, lowerTolerance, upperTolerance, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Tolerance data without a unit. Null fills the fourth argument of the tolerance member.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueToleranceData(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelLowerTolerance, double lowLevelUpperTolerance)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var lowerTolerance = lowLevelLowerTolerance;
                var upperTolerance = lowLevelUpperTolerance;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueToleranceData(value, lowerTolerance, upperTolerance, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Builds number-in-range data from a value, a minimum and a maximum in the given unit,
        /// through CreateDoublePropertyValueNumberInRangeData. The doubles are forwarded in order,
        /// and nothing here checks where the value lies relative to the bounds.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueNumberInRangeDataByMeasureUnit(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue, nint lowLevelMeasureUnit)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var measureUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelMeasureUnit));
                // Example: value 2.0, min 1.0, max 3.0 and unit U lead to
                // CreateDoublePropertyValueNumberInRangeData(2.0, 1.0, 3.0, U), whose result takes
                // the usual null-to-0 path.
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueNumberInRangeData(value, minValue, maxValue, measureUnit);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        /// <summary>
        /// Number-in-range data without a unit. The interface member receives null as its fourth
        /// argument, so value 2.0, min 1.0 and max 3.0 become
        /// CreateDoublePropertyValueNumberInRangeData(2.0, 1.0, 3.0, null).
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint DoublePropertyDefinition_CreateDoublePropertyValueNumberInRangeData(nint thisDoublePropertyDefinitionPtr, double lowLevelValue, double lowLevelMinValue, double lowLevelMaxValue)
        {
            try
            {
                var thisDoublePropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDoublePropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisDoublePropertyDefinitionIdentifier);
                var thisDoublePropertyDefinition = Transfer.GetFromCache<IDoublePropertyDefinition>(thisDoublePropertyDefinitionIdentifier);
                var value = lowLevelValue;
                var minValue = lowLevelMinValue;
                var maxValue = lowLevelMaxValue;
                var result = thisDoublePropertyDefinition.CreateDoublePropertyValueNumberInRangeData(value, minValue, maxValue, null);
                return Transfer.WrapResultToIntPtrResultStruct(result == null ? 0 : Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
