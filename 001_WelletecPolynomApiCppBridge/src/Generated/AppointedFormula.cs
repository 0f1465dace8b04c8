/*
 * Lets native code read the object-valued properties of an appointed formula and replace its
 * formula. Each export resolves the incoming handle to an Identifier, finds its session and takes
 * the IAppointedFormula from the Transfer cache. Object results become session-bound pointers, or
 * zero when null, and any exception comes back as an error result instead of escaping.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AppointedFormula
{
    [UnmanagedCallersOnly]
    public static IntPtr AppointedFormula_Get_Formula(IntPtr thisAppointedFormulaPtr)
    {
        try
        {
            Identifier thisAppointedFormula = Transfer.GetIdentifierByIdentifierPtr(thisAppointedFormulaPtr);
            var session = Transfer.GetSessionBy(thisAppointedFormula);
            var retVal = Transfer.GetFromCache<IAppointedFormula>(thisAppointedFormula).Formula;
            // A null formula comes back as success with a zero pointer; only a thrown exception
            // produces an error result.
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            // GetPtrBy receives the session of the owning appointed formula, so the returned
            // handle is made in that same session.
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedFormula_Set_Formula(IntPtr thisAppointedFormulaPtr, IntPtr lowLevelValue)
    {
        try
        {
            Identifier thisAppointedFormula = Transfer.GetIdentifierByIdentifierPtr(thisAppointedFormulaPtr);
            var session = Transfer.GetSessionBy(thisAppointedFormula);
            var thisInstance = Transfer.GetFromCache<IAppointedFormula>(thisAppointedFormula);
            // The new formula handle is resolved with TryGetFromCache and assigned exactly as that
            // lookup returns it; because the instance is fetched first, an unknown instance handle
            // fails before the value is looked up.
            var value = Transfer.TryGetFromCache<IFormula>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            thisInstance.Formula = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            // A failure in either lookup or in the setter itself ends here as a void error result.
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedFormula_Get_FormulaAppointer(IntPtr thisAppointedFormulaPtr)
    {
        try
        {
            Identifier thisAppointedFormula = Transfer.GetIdentifierByIdentifierPtr(thisAppointedFormulaPtr);
            var session = Transfer.GetSessionBy(thisAppointedFormula);
            var retVal = Transfer.GetFromCache<IAppointedFormula>(thisAppointedFormula).FormulaAppointer;
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedFormula_Get_FormulaTargetQualifier(IntPtr thisAppointedFormulaPtr)
    {
        try
        {
            Identifier thisAppointedFormula = Transfer.GetIdentifierByIdentifierPtr(thisAppointedFormulaPtr);
            var session = Transfer.GetSessionBy(thisAppointedFormula);
            var retVal = Transfer.GetFromCache<IAppointedFormula>(thisAppointedFormula).FormulaTargetQualifier;
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
