/*
 * Exposes a complex condition's members to native code as unmanaged entry points that take and
 * return pointer-sized values. Each entry point turns the incoming pointer into an identifier,
 * resolves its session, and takes the cached IComplexCondition for that identifier. It then runs
 * one getter, setter or factory call and wraps the outcome in a result struct whose pointer is
 * returned. Object arguments are resolved the same way with TryGetFromCache. Objects handed back
 * are turned into pointers for the resolved session, and a null object becomes a zero pointer.
 * Exceptions are caught and turned into a result pointer of the same kind the method returns on
 * success.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Stateless holder for the entry points; every member is static and reads all it needs from the
/// cache through the pointers it is given.
/// </summary>
public class ComplexCondition
{
    /// <summary>
    /// UnmanagedCallersOnly methods can only be reached through a native function pointer and need
    /// blittable signatures, which is why only nint, int and byte appear. The getter returns the
    /// enum narrowed to its byte value inside a byte result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint ComplexCondition_Get_IntersectionType(nint thisComplexConditionPtr)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            // The session is not used here, but the call still runs first, so anything it throws
            // is reported through the catch below rather than reaching the property access.
            Transfer.GetSessionBy(thisComplexCondition);
            return ((byte) thisComplexCondition
                    .GetFromCache<IComplexCondition>().IntersectionType)
                .WrapResultToByteResultStruct();
        }
        catch (Exception ex)
        {
            // An exception leaving an UnmanagedCallersOnly method ends the process, so every entry
            // point ends in a catch that returns a result pointer matching its success type. Here
            // that is a byte result.
            return ex.GetPtrForByteResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static nint ComplexCondition_Set_IntersectionType(nint thisComplexConditionPtr, byte lowLevelValue)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            Transfer.GetSessionBy(thisComplexCondition);
            var intersectionType = thisComplexCondition.GetFromCache<IComplexCondition>();
            // The enum cast does not check that the byte names a defined member, so any value from
            // 0 to 255 reaches the setter as is.
            var value = (IntersectionType) lowLevelValue;

            intersectionType.IntersectionType = value;
            // A setter has no value to return, so success is reported through the shared void
            // result and failure through the void result built from the exception.
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForVoidResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static nint ComplexCondition_Get_Conditions(nint thisComplexConditionPtr)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            var session = Transfer.GetSessionBy(thisComplexCondition);
            var conditions = thisComplexCondition
                .GetFromCache<IComplexCondition>().Conditions;
            // A null collection is reported as a zero pointer inside an ordinary result, not as an
            // error. A non-null collection, even an empty one, gets a real pointer for the
            // session.
            if (conditions == null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            return conditions.GetPtrBy(session).WrapResultToIntPtrResultStruct();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static nint ComplexCondition_AddCondition(nint thisComplexConditionPtr, nint lowLevelCondition)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            // The condition argument is looked up with TryGetFromCache rather than GetFromCache.
            // Its result is passed to AddCondition with no check in this method.
            var condition = Transfer.GetIdentifierByIdentifierPtr(lowLevelCondition).TryGetFromCache<ICondition>();

            complexCondition.AddCondition(condition);
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForVoidResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static nint ComplexCondition_RemoveCondition(nint thisComplexConditionPtr, nint lowLevelCondition)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            var condition = Transfer.GetIdentifierByIdentifierPtr(lowLevelCondition).TryGetFromCache<ICondition>();

            // GetByteBy turns the outcome of RemoveCondition into a byte, so the native caller
            // reads the result as a number in a byte result, not as a managed value.
            return complexCondition.RemoveCondition(condition).GetByteBy().WrapResultToByteResultStruct();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForByteResultBy();
        }
    }

    /// <summary>
    /// The fullest factory overload. Pointer arguments are resolved to cached objects, operation
    /// and options pass through unchanged as ints, the id pointer becomes a nullable Guid, and the
    /// storage type byte is cast to ObjectStorageType.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint
        ComplexCondition_CreateSimpleConditionByContractAndDefinitionAndOperationAndDataAndLinkDefinitionEndAndOptionsAndIdAndStorageType(
            nint thisComplexConditionPtr,
            nint lowLevelContract,
            nint lowLevelDefinition,
            int lowLevelOperation,
            nint lowLevelData,
            nint lowLevelLinkDefinitionEnd,
            int lowLevelOptions,
            nint lowLevelId,
            byte lowLevelStorageType)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            var session = Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            var contract = Transfer.GetIdentifierByIdentifierPtr(lowLevelContract).TryGetFromCache<IContract>();
            var definition = Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition).TryGetFromCache<IPropertyDefinition>();
            var operation = lowLevelOperation;
            var data = Transfer.GetIdentifierByIdentifierPtr(lowLevelData).TryGetFromCache<IPropertyValueData>();
            var linkDefinitionEnd = Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd).TryGetFromCache<ILinkDefinitionEnd>();
            var options = lowLevelOptions;
            // GetNullableGuidByPtr reads the id from native memory into a Guid? that is handed on
            // to CreateSimpleCondition.
            var id = Transfer.GetNullableGuidByPtr(lowLevelId);
            // As with the intersection type, this cast accepts any byte whether or not
            // ObjectStorageType defines it.
            var storageType = (ObjectStorageType) lowLevelStorageType;

            var simpleCondition = complexCondition
                .CreateSimpleCondition(contract, definition, operation, data, linkDefinitionEnd, options, id, storageType);
            // A factory that returns null yields a zero pointer in a successful result, so the
            // caller must tell this apart from an error result.
            if (simpleCondition == null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            // This is why the factories keep the session they resolve: the new condition's pointer
            // is created for that session, while the setters throw theirs away.
            return simpleCondition.GetPtrBy(session).WrapResultToIntPtrResultStruct();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    /// <summary>
    /// Short form that forwards only contract, definition, operation and data to the four-argument
    /// CreateSimpleCondition. The null and error handling match the full overload.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint
        ComplexCondition_CreateSimpleConditionByContractAndDefinitionAndOperationAndData(
            nint thisComplexConditionPtr,
            nint lowLevelContract,
            nint lowLevelDefinition,
            int lowLevelOperation,
            nint lowLevelData)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            var session = Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            var contract = Transfer.GetIdentifierByIdentifierPtr(lowLevelContract).TryGetFromCache<IContract>();
            var definition = Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition).TryGetFromCache<IPropertyDefinition>();
            var operation = lowLevelOperation;
            var data = Transfer.GetIdentifierByIdentifierPtr(lowLevelData).TryGetFromCache<IPropertyValueData>();

            var simpleCondition = complexCondition
                .CreateSimpleCondition(contract, definition, operation, data);
            if (simpleCondition == null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            return simpleCondition.GetPtrBy(session).WrapResultToIntPtrResultStruct();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    /// <summary>
    /// Same flow as the contract-based factory, but the target comes from a single search condition
    /// target qualifier instead of a contract, definition and link definition end.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint
        ComplexCondition_CreateSimpleConditionBySearchConditionTargetQualifierAndOperationAndDataAndOptionsAndIdAndStorageType(
            nint thisComplexConditionPtr,
            nint lowLevelSearchConditionTargetQualifier,
            int lowLevelOperation,
            nint lowLevelData,
            int lowLevelOptions,
            nint lowLevelId,
            byte lowLevelStorageType)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            var session = Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            // The qualifier is resolved like the other object arguments and passed unchecked to
            // CreateSimpleCondition.
            var searchConditionTargetQualifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelSearchConditionTargetQualifier)
                .TryGetFromCache<ISearchConditionTargetQualifier>();
            var operation = lowLevelOperation;
            var data = Transfer.GetIdentifierByIdentifierPtr(lowLevelData).TryGetFromCache<IPropertyValueData>();
            var options = lowLevelOptions;
            var id = Transfer.GetNullableGuidByPtr(lowLevelId);
            var storageType = (ObjectStorageType) lowLevelStorageType;

            var simpleCondition = complexCondition
                .CreateSimpleCondition(searchConditionTargetQualifier, operation, data, options, id, storageType);
            if (simpleCondition == null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            return simpleCondition.GetPtrBy(session).WrapResultToIntPtrResultStruct();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    /// <summary>
    /// Short qualifier form that passes only the qualifier, operation and data, leaving out
    /// options, id and storage type.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint
        ComplexCondition_CreateSimpleConditionBySearchConditionTargetQualifierAndOperationAndData(
            nint thisComplexConditionPtr,
            nint lowLevelSearchConditionTargetQualifier,
            int lowLevelOperation,
            nint lowLevelData)
    {
        try
        {
            var thisComplexCondition = Transfer.GetIdentifierByIdentifierPtr(thisComplexConditionPtr);
            var session = Transfer.GetSessionBy(thisComplexCondition);
            var complexCondition = thisComplexCondition.GetFromCache<IComplexCondition>();
            var searchConditionTargetQualifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelSearchConditionTargetQualifier)
                .TryGetFromCache<ISearchConditionTargetQualifier>();
            var operation = lowLevelOperation;
            var data = Transfer.GetIdentifierByIdentifierPtr(lowLevelData).TryGetFromCache<IPropertyValueData>();

            var simpleCondition = complexCondition
                .CreateSimpleCondition(searchConditionTargetQualifier, operation, data);
            // A null condition again becomes a zero pointer rather than an error result.
            if (simpleCondition == null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            return simpleCondition.GetPtrBy(session).WrapResultToIntPtrResultStruct();
        }
        catch (Exception ex)
        {
            // Any failure, from pointer resolution through creation, ends here as a pointer result
            // built from the exception.
            return ex.GetPtrForIntPtrResultBy();
        }
    }
}
