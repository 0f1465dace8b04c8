/*
 * Exposes measure-unit properties and conversions to native callers as static entry points keyed
 * by opaque unit handles. Every entry point resolves the handle to an Identifier, looks up its
 * session, and takes the IMeasureUnit from the Transfer cache. It then reads a property, writes
 * one, or calls a conversion. Strings cross the boundary as pointers in both directions, doubles
 * pass through as they are, the boolean flag travels as a byte, and the owning entity and
 * statistics come back as handles in the unit's session. Each method catches every exception and
 * returns an error result of the same kind it returns on success.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class MeasureUnit
{
    /// <summary>
    /// IsBasic is a bool, which is not blittable and cannot appear directly in an
    /// UnmanagedCallersOnly signature or result. GetByteBy turns it into a byte, and the byte
    /// result wrapper carries that to native code.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_IsBasic(nint thisMeasureUnitPtr)
    {
        // Every step, including the handle and cache lookups, runs inside the try. No exception
        // can unwind into the native caller, where it would end the process; the catch turns it
        // into a byte-kind error result instead.
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            // Only a plain value is returned here, so the session is looked up but not kept;
            // sessions are held only where an object must become a new handle.
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.IsBasic;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }
    
    /// <summary>
    /// The designation string is returned through the GetPtrBy overload that takes no session. That
    /// is the form this file uses for plain string values, while object results pass the session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_Designation(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.Designation;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// The new designation arrives as a pointer to text and is read into a managed string by
    /// GetStringByPtr before the property is assigned. An empty void result signals success.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_Designation(nint thisMeasureUnitPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.Designation = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// Doubles are blittable, so the factor is copied by value into a double result with no pointer
    /// conversion.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_FromBasicFactor(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.FromBasicFactor;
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
    /// The incoming double is assigned as received. This method checks no range, so zero, negative
    /// or non-finite factors reach the unit unchanged and are left to the unit's own setter.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_FromBasicFactor(nint thisMeasureUnitPtr, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.FromBasicFactor = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// Same path as FromBasicFactor: the offset is read from the cached unit and returned by value
    /// in a double result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_FromBasicOffset(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.FromBasicOffset;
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
    /// The offset is written as received, with no check in this method. Success is the void result
    /// and failure is the void error result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_FromBasicOffset(nint thisMeasureUnitPtr, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.FromBasicOffset = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// This is the only getter here that keeps the session, because it returns an object. A null
    /// entity gives a successful result holding 0, so GetPtrBy never receives null, and a non-null
    /// entity becomes a handle in the unit's session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_MeasureEntity(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.MeasureEntity;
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
    
    /// <summary>
    /// Same string path as Designation: GetPtrBy without a session turns the managed string into a
    /// pointer, and the pointer is wrapped in a pointer result for native code to read.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_CodeOkei(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.CodeOkei;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// The code string is read from its pointer and assigned. The session lookup result is
    /// discarded, as in every setter in this file.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_CodeOkei(nint thisMeasureUnitPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.CodeOkei = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// Another string getter that follows the Designation pattern, with the value converted by the
    /// session-free GetPtrBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_InternationalDesignationOkei(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.InternationalDesignationOkei;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// The text is read with GetStringByPtr and then assigned. Any exception from reading or
    /// assigning is reported through the void error result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_InternationalDesignationOkei(nint thisMeasureUnitPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.InternationalDesignationOkei = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// String getter on the same pattern, returning a pointer result that wraps the converted
    /// string.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_InternationalLiteralDesignation(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.InternationalLiteralDesignation;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// String setter on the same pattern. The value is converted before the assignment, so a
    /// failure while reading the pointer leaves the property untouched.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_InternationalLiteralDesignation(nint thisMeasureUnitPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.InternationalLiteralDesignation = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// String getter on the same pattern as the other designation getters.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_LiteralDesignation(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.LiteralDesignation;
            #region Result Value
            #region Result
            #endregion
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(invokeResult));
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
    
    /// <summary>
    /// String setter on the same pattern. It returns the void result once the assignment completes.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Set_LiteralDesignation(nint thisMeasureUnitPtr, nint lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
            #endregion
            #endregion

            
            #region Main Actions
            resultMeasureUnit.LiteralDesignation = value;
            #region Result Value
            #region Result
            #endregion
            return Transfer.GetVoidResult();
            #endregion
            #endregion
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
    
    /// <summary>
    /// As in the entity's Statistic, the value goes to GetPtrByCollectionOfApiObjects together with
    /// the session rather than to GetPtrBy, so the collection converter can bind what it produces
    /// to the unit's session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_Get_Statistic(nint thisMeasureUnitPtr)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            ISession session = Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.Statistic;
            #region Result Value
            #region Result
            #endregion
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
    /// Converts from this unit to the destination unit. The destination handle is resolved with
    /// TryGetFromCache, while this unit goes through GetFromCache. The converted double comes back
    /// in a double result, and failures use the double error form.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_ConvertTo(nint thisMeasureUnitPtr, nint lowLevelDstUnit, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var dstUnit = Transfer.TryGetFromCache<IMeasureUnit>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDstUnit));
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.ConvertTo(dstUnit, value);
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
    /// One-step conversion toward the entity's basic unit. Only the value crosses the boundary;
    /// this unit's own settings determine the result inside ConvertToBasicUnit.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_ConvertToBasicUnit(nint thisMeasureUnitPtr, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            // The computation happens entirely in the cached unit. This method only passes the
            // double in and wraps the returned double.
            var invokeResult = resultMeasureUnit.ConvertToBasicUnit(value);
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
    /// The reverse direction of ConvertToBasicUnit, from a basic-unit value into this unit. It has
    /// the same double-in, double-out shape and the same error handling.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint MeasureUnit_ConvertFromBasicUnit(nint thisMeasureUnitPtr, double lowLevelValue)
    {
        try
        {
            #region Param

            Identifier thisMeasureUnitIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisMeasureUnitPtr);
            Transfer.GetSessionBy(thisMeasureUnitIdentifier);

            #region Param Value
            var resultMeasureUnit = Transfer.GetFromCache<IMeasureUnit>(thisMeasureUnitIdentifier);
                var value = lowLevelValue;
            #endregion
            #endregion

            
            #region Main Actions
            var invokeResult = resultMeasureUnit.ConvertFromBasicUnit(value);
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
}
