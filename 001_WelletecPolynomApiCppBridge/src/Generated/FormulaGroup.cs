/*
 * Bridges an IFormulaGroup to native callers: reading its parent group and formulas, creating
 * child groups and formulas, and moving it under another group owner. Every entry point follows
 * one order: identifier from pointer, session lookup, cached receiver, decoded arguments, one
 * member call, then a Transfer wrapper for the result. Object results are issued against the
 * receiver's session and null becomes a wrapped default. MoveTo returns a void result and
 * CanMoveTo a byte, and each catch uses the error form matching its entry point's result kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Stateless; the class only groups the static entry points for this interface.
/// </summary>
public class FormulaGroup
{
	#region Properties getters

	[UnmanagedCallersOnly()]
    public static nint FormulaGroup_Get_ParentGroup(nint thisFormulaGroupPtr)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            // When ParentGroup is null, native code receives the wrapped default pointer rather
            // than an error, so a zero payload is a valid outcome distinct from the exception
            // path.
            var result = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier).ParentGroup;
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_Get_Formulas(nint thisFormulaGroupPtr)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var result = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier).Formulas;
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

	#endregion

	#region Methods

    /// <summary>
    /// Mirrors the catalog entry point of the same suffix but creates the group under this group;
    /// the id pointer becomes a nullable Guid and the storage type arrives as a byte.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_CreateFormulaGroupByIdAndStorageType(nint thisFormulaGroupPtr, nint lowLevelName, nint lowLevelId, byte lowLevelStorageType)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var id = Transfer.GetNullableGuidByPtr(lowLevelId);
            // The byte is cast straight to ObjectStorageType with no check that it is a defined
            // member.
            var storageType = (ObjectStorageType)lowLevelStorageType;
            var result = thisFormulaGroup.CreateFormulaGroup(name, id, storageType);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_CreateFormulaGroup(nint thisFormulaGroupPtr, nint lowLevelName)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var result = thisFormulaGroup.CreateFormulaGroup(name);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    /// <summary>
    /// The four string pointers are decoded in the order name, body, code, description; since all
    /// are nint, swapping two native arguments compiles and silently swaps the strings.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_CreateFormulaByCodeAndDescriptionAndIdAndStorageType(nint thisFormulaGroupPtr, nint lowLevelName, nint lowLevelBody, nint lowLevelCode, nint lowLevelDescription, nint lowLevelId, byte lowLevelStorageType)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var body = Transfer.GetStringByPtr(lowLevelBody);
            var code = Transfer.GetStringByPtr(lowLevelCode);
            var description = Transfer.GetStringByPtr(lowLevelDescription);
            var id = Transfer.GetNullableGuidByPtr(lowLevelId);
            var storageType = (ObjectStorageType)lowLevelStorageType;
            // All six decoded values go to the longer CreateFormula overload; the two-argument
            // entry point below reaches the shorter overload with only name and body.
            var result = thisFormulaGroup.CreateFormula(name, body, code, description, id, storageType);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_CreateFormula(nint thisFormulaGroupPtr, nint lowLevelName, nint lowLevelBody)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var body = Transfer.GetStringByPtr(lowLevelBody);
            var result = thisFormulaGroup.CreateFormula(name, body);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    /// <summary>
    /// Moves this group under another group owner; nothing is returned on success, so the result is
    /// the void form from GetVoidResult.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaGroup_MoveTo(nint thisFormulaGroupPtr, nint lowLevelDestinationGroupOwner)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            // The session is still resolved although no object result needs it; its return value
            // is discarded.
            Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            // The destination is an IFormulaGroupOwner read with TryGetFromCache like other
            // argument objects, and MoveTo receives whatever that lookup returns.
            var destinationGroupOwner = Transfer.TryGetFromCache<IFormulaGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner));
            thisFormulaGroup.MoveTo(destinationGroupOwner);
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            // The void-shaped error result pairs with GetVoidResult above, so both outcomes share
            // one result kind.
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
	
	/// <summary>
	/// Runs CanMoveTo with the same destination lookup MoveTo uses and returns the bool as a byte,
	/// since bool is not blittable across this boundary.
	/// </summary>
	[UnmanagedCallersOnly()]
    public static nint FormulaGroup_CanMoveTo(nint thisFormulaGroupPtr, nint lowLevelDestinationGroupOwner)
    {
        try
        {
            var thisFormulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupPtr);
            Transfer.GetSessionBy(thisFormulaGroupIdentifier);
            var thisFormulaGroup = Transfer.GetFromCache<IFormulaGroup>(thisFormulaGroupIdentifier);
            var destinationGroupOwner = Transfer.TryGetFromCache<IFormulaGroupOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroupOwner));
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisFormulaGroup.CanMoveTo(destinationGroupOwner)));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }

	#endregion
}
