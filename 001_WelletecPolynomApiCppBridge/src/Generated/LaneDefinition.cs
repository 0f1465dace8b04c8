/*
 * Exposes read-only properties of a cached ILaneDefinition to native callers through
 * [UnmanagedCallersOnly] entry points that all follow one pattern. Each takes a pointer to an
 * identifier, turns it into an identifier struct with Transfer, resolves the session for it,
 * fetches the managed object from the Transfer cache and reads one property. The value is then
 * wrapped into a result struct whose kind depends on its type: enums as Int, object and other
 * reference values as IntPtr, booleans as Byte. Any exception is caught and passed to the Transfer
 * helper of the same result kind, so a failure comes back as a pointer and does not unwind into
 * native code.
 */
using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds only static exports and no fields, so calls share no state here beyond what Transfer
/// keeps.
/// </summary>
public class LaneDefinition
{
	/// <summary>
	/// [UnmanagedCallersOnly] makes this callable only through a native function pointer, not from
	/// managed C#; an exception escaping such a method would end the process, which is why every
	/// body sits inside try/catch.
	/// </summary>
	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_LaneDefinitionType(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        // The receiver is fetched with GetFromCache, so it must already be cached under this
	        // identifier; whatever the lookup throws is reported through the catch below.
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).LaneDefinitionType;
	        // The enum crosses as its underlying int value, so the native side must use the same
	        // numbering; no mapping happens here.
	        return Transfer.WrapResultToIntResultStruct((int) res);
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_Nature(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).Nature;
	        // Nature goes through the single-argument GetPtrBy overload, without the session and
	        // without a null check, unlike the object-valued getters below.
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_Permissions(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).Permissions;
	        return Transfer.WrapResultToIntResultStruct((int) res);
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_BusinessProcessDefinition(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).BusinessProcessDefinition;
	        // A null property becomes a successful IntPtr result holding 0, so native code can
	        // tell an absent process definition apart from an error result.
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        // Object results are converted by GetPtrBy together with the receiver's session, not a
	        // session of their own.
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_BusinessProcessItemDefinitions(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).BusinessProcessItemDefinitions;
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_IsNatureInitiation(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).IsNatureInitiation;
	        // Booleans are converted by GetByteBy and returned as a Byte result, not an Int one.
	        return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
	    }
	    catch (Exception ex)
	    {
	        // The error path uses the Byte variant so its result kind matches the success path
	        // above.
	        return Transfer.GetPtrForByteResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_IsNatureExecution(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).IsNatureExecution;
	        return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForByteResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_IsNatureApproving(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).IsNatureApproving;
	        return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForByteResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint LaneDefinition_Get_IsNatureFinish(nint thisLaneDefinitionPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLaneDefinitionPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILaneDefinition>(thisIdStruct).IsNatureFinish;
	        return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForByteResultBy(ex);
	    }
	}

}
