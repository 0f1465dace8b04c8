/*
 * Exports one read-only query on an approvement stage: the cached IApprovementStage's IsReadOnly
 * flag, turned into a byte for native code, with any exception returned as a byte error result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ApprovementStage
{
    [UnmanagedCallersOnly]
    public static IntPtr ApprovementStage_Get_IsReadOnly(IntPtr thisApprovementStagePtr)
    {
        try
        {
            Identifier thisApprovementStage = Transfer.GetIdentifierByIdentifierPtr(thisApprovementStagePtr);
            var session = Transfer.GetSessionBy(thisApprovementStage);
            var retVal = Transfer.GetFromCache<IApprovementStage>(thisApprovementStage).IsReadOnly;
            // GetByteBy is needed because bool is not blittable.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }
}
