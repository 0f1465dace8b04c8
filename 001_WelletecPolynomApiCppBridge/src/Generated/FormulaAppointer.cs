/*
 * Exposes members of an IFormulaAppointer object to native callers through static
 * UnmanagedCallersOnly entry points. Each entry point turns the incoming pointer into an
 * identifier with Transfer, resolves that identifier's session, fetches the live object from the
 * Transfer cache, calls one member and returns a pointer-sized value built by a Transfer wrapper.
 * Object results are turned into pointers against the receiver's session, and a null result
 * becomes a wrapped default pointer. Exceptions are caught and converted into an error result of
 * the matching kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds no state; it only groups the static entry points for this interface.
/// </summary>
public class FormulaAppointer
{
	#region Properties getters

    /// <summary>
    /// UnmanagedCallersOnly methods can only be invoked from native code through a function
    /// pointer, so parameters and returns are plain nint, int or byte values rather than managed
    /// references.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaAppointer_Get_AppointedFormulas(nint thisFormulaAppointerPtr)
    {
        try
        {
            var thisFormulaAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaAppointerPtr);
            var session = Transfer.GetSessionBy(thisFormulaAppointerIdentifier);
            var result = Transfer.GetFromCache<IFormulaAppointer>(thisFormulaAppointerIdentifier).AppointedFormulas;
            // A non-null result becomes a pointer tied to the receiver's session; null is wrapped
            // as default, so native code gets a zero payload through the success wrapper rather
            // than the exception path.
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            // An exception escaping an UnmanagedCallersOnly method terminates the process, so it
            // is converted here into an error result in the same pointer result shape.
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaAppointer_Get_AllAppointedFormulas(nint thisFormulaAppointerPtr)
    {
        try
        {
            var thisFormulaAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaAppointerPtr);
            var session = Transfer.GetSessionBy(thisFormulaAppointerIdentifier);
            var result = Transfer.GetFromCache<IFormulaAppointer>(thisFormulaAppointerIdentifier).AllAppointedFormulas;
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
	
	#endregion

	#region Methods

    [UnmanagedCallersOnly()]
    public static nint FormulaAppointer_AddAppointedFormula(nint thisFormulaAppointerPtr, nint lowLevelFormulaTargetQualifier, nint lowLevelFormula)
    {
        try
        {
            var thisFormulaAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaAppointerPtr);
            var session = Transfer.GetSessionBy(thisFormulaAppointerIdentifier);
            var thisFormulaAppointer = Transfer.GetFromCache<IFormulaAppointer>(thisFormulaAppointerIdentifier);
            // Argument objects are read with TryGetFromCache, while the receiver uses
            // GetFromCache; keep that split when editing these entry points.
            var formulaTargetQualifier = Transfer.TryGetFromCache<IFormulaTargetQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormulaTargetQualifier));
            var formula = Transfer.TryGetFromCache<IFormula>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormula));
            var result = thisFormulaAppointer.AddAppointedFormula(formulaTargetQualifier, formula);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
	
	[UnmanagedCallersOnly()]
    public static nint FormulaAppointer_CanAddAppointedFormula(nint thisFormulaAppointerPtr, nint lowLevelFormulaTargetQualifier, nint lowLevelFormula)
    {
        try
        {
            var thisFormulaAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaAppointerPtr);
            var session = Transfer.GetSessionBy(thisFormulaAppointerIdentifier);
            var thisFormulaAppointer = Transfer.GetFromCache<IFormulaAppointer>(thisFormulaAppointerIdentifier);
            var formulaTargetQualifier = Transfer.TryGetFromCache<IFormulaTargetQualifier>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormulaTargetQualifier));
            var formula = Transfer.TryGetFromCache<IFormula>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormula));
            var result = thisFormulaAppointer.CanAddAppointedFormula(formulaTargetQualifier, formula);
            // bool is not blittable, so the answer is converted to a byte by GetByteBy and wrapped
            // in the byte result struct; the catch below uses the matching byte error form.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaAppointer_EvaluateFormulasAsync(nint thisFormulaAppointerPtr)
    {
        try
        {
            var thisFormulaAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaAppointerPtr);
            var session = Transfer.GetSessionBy(thisFormulaAppointerIdentifier);
            // The value returned by EvaluateFormulasAsync is not awaited here; it is handed back
            // to native code as a session-bound object pointer.
            var result = Transfer.GetFromCache<IFormulaAppointer>(thisFormulaAppointerIdentifier).EvaluateFormulasAsync();
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

	#endregion
}
