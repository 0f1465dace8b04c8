/*
 * Exposes the Options value of a cached IConceptClassificationTree to native code as an int
 * result. Any exception is returned as an int-typed error result.
 */
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;
public class ConceptClassificationTree
{
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptClassificationTree_Get_Options(nint thisConceptClassificationTreePtr){
        try
        {
            var thisConceptClassificationTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptClassificationTreePtr);
            Transfer.GetSessionBy(thisConceptClassificationTreeIdentifier);
            var thisConceptClassificationTreeApiObject = Transfer.GetFromCache<IConceptClassificationTree>(thisConceptClassificationTreeIdentifier);
            var options = thisConceptClassificationTreeApiObject.Options;
            // The enum is cast to its integer value, so a member whose underlying value is 2
            // reaches the native caller as 2.
            var lowLevelResult = (int)options;
            return Transfer.WrapResultToIntResultStruct( lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntResultBy(exception);
        }
    }
}
