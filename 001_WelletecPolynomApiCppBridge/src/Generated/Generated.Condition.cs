/*
 * Lets native code read and write the Enabled flag of a cached ICondition. The flag is exchanged
 * as a byte: the getter converts bool to byte, and the setter converts byte back to bool before
 * assigning it. The setter returns a void result, and any exception is returned as an error result
 * of the matching kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;
public class Condition
{
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint Condition_Get_Enabled(nint thisConditionPtr){
        try
        {
            var thisConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConditionPtr);
            Transfer.GetSessionBy(thisConditionIdentifier);
            var thisConditionApiObject = Transfer.GetFromCache<ICondition>(thisConditionIdentifier);
            var enabled = thisConditionApiObject.Enabled;
            var lowLevelResult = Transfer.GetByteBy(enabled);
            return Transfer.WrapResultToByteResultStruct( lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint Condition_Set_Enabled(nint thisConditionPtr, byte lowLevelValue){
        try
        {
            var thisConditionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConditionPtr);
            Transfer.GetSessionBy(thisConditionIdentifier);
            var thisConditionApiObject = Transfer.GetFromCache<ICondition>(thisConditionIdentifier);
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisConditionApiObject.Enabled = value;
            return Transfer.GetVoidResult();
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
