/*
 * Funnels every result type's cleanup into ResultsSource.FreeResult. Each record arrives boxed as
 * IResultStruct, as a copy of the one read from unmanaged memory.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Events;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class ResultTransfer
    {
        public static void FreeResultStruct(IResultStruct resultStruct) => ResultsSource.FreeResult(resultStruct);
    }
}
