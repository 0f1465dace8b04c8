/*
 * Exposes measure-entity members to native callers as static entry points that take opaque handles
 * and return a pointer to a result struct. Each entry point turns the handle into an Identifier,
 * looks up the session for that identifier, and takes the IMeasureEntity from the Transfer cache.
 * It then reads or writes a property or calls a method on the entity. Results are wrapped by kind
 * (pointer, double or void), and object results become handles bound to the entity's session. Any
 * exception is turned into an error result of the same kind instead of leaving the method.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class MeasureEntity
{
    /// <summary>
    /// Native code calls this through a function pointer. The attribute allows only a blittable
    /// signature, so the entity and the result cross the boundary as nint handles rather than
    /// managed references.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_Get_BasicUnit(nint thisMeasureEntityPtr)
    {
        // The whole body sits in the try because an exception cannot pass out of an
        // UnmanagedCallersOnly method to its native caller; doing so ends the process. The catch
        // converts it into a pointer-kind error result instead.
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            // The session is kept because the returned unit has to be turned into a handle that
            // belongs to the same session as the entity it was read from.
            ISession session = Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.BasicUnit;
            #region Result Value
            #region Result
            // A missing basic unit is reported as a successful pointer result holding 0, so native
            // code sees a zero handle rather than an error, and GetPtrBy is reached only with a
            // non-null object.
            if (invokeResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult, session));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// The new unit arrives as a handle. It is resolved with TryGetFromCache, while the receiving
    /// entity is resolved with GetFromCache.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_Set_BasicUnit(nint thisMeasureEntityPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            // The session returned here is discarded, because a setter creates no new handle that
            // would need to be bound to it.
            Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
                var value = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureEntity.BasicUnit = value;
            #region Result Value
            #region Result
            #endregion
            // Success carries no value, so a void result is returned; the catch below uses the
            // void error form to match.
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_Get_Units(nint thisMeasureEntityPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.Units;
            #region Result Value
            #region Result
            // Follows the same null-to-0 rule as BasicUnit. A non-null Units object is converted
            // by GetPtrBy against the entity's session.
            if (invokeResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult, session));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_Get_Statistic(nint thisMeasureEntityPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.Statistic;
            #region Result Value
            #region Result
            #endregion
            // Statistic goes through the collection-specific GetPtrByCollectionOfApiObjects
            // instead of GetPtrBy, still passing the session the entity belongs to.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(invokeResult, session));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// Both units arrive as handles and the value as a plain double, which is blittable and passes
    /// through unchanged. The entity does the conversion, and its double is wrapped in a double
    /// result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_Convert(nint thisMeasureEntityPtr, nint lowLevelSrcUnit, nint lowLevelDstUnit, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
                var srcUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSrcUnit));
                var dstUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDstUnit));
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.Convert(srcUnit, dstUnit, value);
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToDoubleResultStruct(invokeResult);
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForDoubleResultBy(ex);
        }
    }
    
    /// <summary>
    /// Full overload. The strings arrive as pointers read by GetStringByPtr, the optional id is
    /// read by GetNullableGuidByPtr, and the storage type comes as a byte because the enum is not
    /// passed directly across the boundary.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_CreateMeasureUnitByFromBasicFactorAndFromBasicOffsetAndDesignationAndCodeAndIdAndStorageType(nint thisMeasureEntityPtr, nint lowLevelName, double lowLevelFromBasicFactor, double lowLevelFromBasicOffset, nint lowLevelDesignation, nint lowLevelCode, nint lowLevelId, byte lowLevelStorageType)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var fromBasicFactor = lowLevelFromBasicFactor;
                var fromBasicOffset = lowLevelFromBasicOffset;
                var designation = Transfer.GetStringByPtr(lowLevelDesignation);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var id =  Transfer.GetNullableGuidByPtr(lowLevelId);
                // The byte is cast straight to ObjectStorageType. An enum cast does not check the
                // value, so for example 7 becomes (ObjectStorageType)7 whether or not such a
                // member is declared.
                var storageType = (ObjectStorageType)lowLevelStorageType;
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.CreateMeasureUnit(name, fromBasicFactor, fromBasicOffset, designation, code, id, storageType);
            #region Result Value
            #region Result
            // A null created unit is returned as a successful 0 handle, as in the getters;
            // otherwise the new unit gets a handle in the entity's session.
            if (invokeResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult, session));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// Short overload that passes only the name. Every other setting is left to the entity's own
    /// single-argument CreateMeasureUnit.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureEntity_CreateMeasureUnit(nint thisMeasureEntityPtr, nint lowLevelName)
    {
        try
        {
            #region Param

            Identifier thisMeasureEntityIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureEntityPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureEntityIdentifier);

            #region Param Value
            var resultMeasureEntity = Transfer.GetFromCache<IMeasureEntity>(thisMeasureEntityIdentifier);
                var name = Transfer.GetStringByPtr(lowLevelName);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureEntity.CreateMeasureUnit(name);
            #region Result Value
            #region Result
            if (invokeResult == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult, session));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
