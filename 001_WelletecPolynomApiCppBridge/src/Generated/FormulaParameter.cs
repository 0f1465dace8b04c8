/*
 * Exposes the Body, Position and Formula properties of an IFormulaParameter to native code, with
 * setters for Body and Position. Each entry point resolves the parameter from its identifier
 * pointer and the Transfer cache, then reads or writes one property. Results use the wrapper
 * matching their type: a pointer, an int struct, or the void result for setters. Only the Formula
 * getter passes the session when building its pointer; the Body getter converts its string without
 * one.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FormulaParameter
{
	#region Properties getters and setters

    [UnmanagedCallersOnly()]
    public static nint FormulaParameter_Get_Body(nint thisFormulaParameterPtr)
    {
        try
        {
            var thisFormulaParameterIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaParameterPtr);
            Transfer.GetSessionBy(thisFormulaParameterIdentifier);
            var result = Transfer.GetFromCache<IFormulaParameter>(thisFormulaParameterIdentifier).Body;
            // Body goes through the single-argument GetPtrBy with no session and no null check,
            // unlike the object getters that bind pointers to a session.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaParameter_Set_Body(nint thisFormulaParameterPtr, nint lowLevelValue)
    {
        try
        {
            var thisFormulaParameterIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaParameterPtr);
            Transfer.GetSessionBy(thisFormulaParameterIdentifier);
            var thisFormulaParameter = Transfer.GetFromCache<IFormulaParameter>(thisFormulaParameterIdentifier);
            // The value pointer is decoded with GetStringByPtr, the routine used for names and
            // bodies in the group entry points, and assigned straight to Body.
            var value = Transfer.GetStringByPtr(lowLevelValue);
            thisFormulaParameter.Body = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
	
	[UnmanagedCallersOnly()]
    public static nint FormulaParameter_Get_Position(nint thisFormulaParameterPtr)
    {
        try
        {
            var thisFormulaParameterIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaParameterPtr);
            Transfer.GetSessionBy(thisFormulaParameterIdentifier);
            var result = Transfer.GetFromCache<IFormulaParameter>(thisFormulaParameterIdentifier).Position;
            // int is blittable, so the position travels in the int result struct, and failures use
            // the matching int error form below.
            return Transfer.WrapResultToIntResultStruct(result);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }

    /// <summary>
    /// The new position arrives as a plain int and is assigned with no range check in this layer.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaParameter_Set_Position(nint thisFormulaParameterPtr, int lowLevelValue)
    {
        try
        {
            var thisFormulaParameterIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaParameterPtr);
            Transfer.GetSessionBy(thisFormulaParameterIdentifier);
            var thisFormulaParameter = Transfer.GetFromCache<IFormulaParameter>(thisFormulaParameterIdentifier);
            var value = lowLevelValue;
            thisFormulaParameter.Position = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaParameter_Get_Formula(nint thisFormulaParameterPtr)
    {
        try
        {
            var thisFormulaParameterIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaParameterPtr);
            var session = Transfer.GetSessionBy(thisFormulaParameterIdentifier);
            var result = Transfer.GetFromCache<IFormulaParameter>(thisFormulaParameterIdentifier).Formula;
            // The owning formula is returned as a session-bound pointer, or as a wrapped default
            // when the property is null.
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

	#endregion
}
