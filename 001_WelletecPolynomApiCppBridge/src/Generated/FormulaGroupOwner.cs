/*
 * Gives native code read access to the FormulaGroups property of an IFormulaGroupOwner, the type
 * FormulaGroup_MoveTo takes as a destination. The receiver is resolved through Transfer's
 * identifier and cache lookups; a non-null collection comes back as a session-bound pointer, null
 * as a wrapped default, and an exception as an error result.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FormulaGroupOwner
{
	#region Properties getters

    [UnmanagedCallersOnly()]
    public static nint FormulaGroupOwner_Get_FormulaGroups(nint thisFormulaGroupOwnerPtr)
    {
        try
        {
            var thisFormulaGroupOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaGroupOwnerPtr);
            var session = Transfer.GetSessionBy(thisFormulaGroupOwnerIdentifier);
            var result = Transfer.GetFromCache<IFormulaGroupOwner>(thisFormulaGroupOwnerIdentifier).FormulaGroups;
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

	#endregion
}
