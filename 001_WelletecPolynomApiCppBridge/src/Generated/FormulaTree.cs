/*
 * Exposes the Options value of a cached formula tree to native code, using the same
 * handle-to-cache lookup and result-struct pattern as the other generated bridges.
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

public class FormulaTree
{
    [UnmanagedCallersOnly]
    public static IntPtr FormulaTree_Get_Options(IntPtr thisFormulaTreePtr)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFormulaTreePtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var formulaTree = Transfer.GetFromCache<IFormulaTree>(identifier);
            // Options is cast to int, so the native side must use the same numeric values as the
            // managed enum.
            return Transfer.WrapResultToIntResultStruct((int) formulaTree.Options);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntResultBy(e);
        }
    }
}
