/*
 * Exposes five members of a cached formula target qualifier to native callers as static entry
 * points. Each one turns the incoming handle into an identifier, resolves the session and the
 * cached qualifier from it, calls the managed member, and packs the outcome into a result struct
 * returned as a pointer. Object results become handles through the resolved session, booleans
 * travel as bytes and strings as pointers.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Login;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Collections;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.Types;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FormulaTargetQualifier
{
    /// <summary>
    /// Native code can call this only through a function pointer, and an exception escaping it
    /// would end the process, so every body catches all exceptions and returns them as a result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTargetQualifier_Get_IsLinked(IntPtr thisFormulaTargetQualifierPtr)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTargetQualifierPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var qualifier = Transfer.GetFromCache<IFormulaTargetQualifier>(identifier);
            // The bool is turned into a byte before wrapping, so the native reader gets a one-byte
            // value rather than a managed bool.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(qualifier.IsLinked));
        }
        catch (Exception e)
        {
            // Failure goes through the byte-result helper, the same kind as the success path, so
            // the caller reads one result layout whether the call worked or threw.
            return Transfer.GetPtrForByteResultBy(e);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTargetQualifier_Get_Contract(IntPtr thisFormulaTargetQualifierPtr)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTargetQualifierPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var qualifier = Transfer.GetFromCache<IFormulaTargetQualifier>(identifier);
            var contract = qualifier.Contract;
            // A missing contract is answered with a zero handle inside a normal result, so the
            // native side sees "no contract" rather than an error.
            if (contract == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(contract, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTargetQualifier_Get_DisplayName(IntPtr thisFormulaTargetQualifierPtr)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTargetQualifierPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var qualifier = Transfer.GetFromCache<IFormulaTargetQualifier>(identifier);
            // The display name string goes to GetPtrBy without a session, unlike the object
            // results in this class.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(qualifier.DisplayName));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTargetQualifier_GetAppointedFormula(IntPtr thisFormulaTargetQualifierPtr, IntPtr lowLevelFormulaAppointer)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTargetQualifierPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var qualifier=
                Transfer.GetFromCache<IFormulaTargetQualifier>(identifier);
            // The appointer arrives as its own handle and is resolved through its identifier with
            // TryGetFromCache, whereas the receiver uses GetFromCache.
            var formulaAppointer=
                Transfer.TryGetFromCache<IFormulaAppointer>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormulaAppointer));
            var appointedFormula = qualifier.GetAppointedFormula(formulaAppointer);
            // A null appointed formula becomes a zero handle, the same convention as Contract.
            if (appointedFormula == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(appointedFormula, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTargetQualifier_AddAppointedFormula(IntPtr thisFormulaTargetQualifierPtr, IntPtr lowLevelFormulaAppointer, IntPtr lowLevelFormula)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTargetQualifierPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var qualifier=
                Transfer.GetFromCache<IFormulaTargetQualifier>(identifier);
            var formulaAppointer=
                Transfer.TryGetFromCache<IFormulaAppointer>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormulaAppointer));
            // If resolving either argument handle throws, control reaches the catch before
            // AddAppointedFormula runs.
            var formula=
                Transfer.TryGetFromCache<IFormula>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFormula));
            var appointedFormula = qualifier.AddAppointedFormula(formulaAppointer, formula);
            if (appointedFormula == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(appointedFormula, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
}
