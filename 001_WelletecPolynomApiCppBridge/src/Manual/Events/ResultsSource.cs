/*
 * Completes a result struct for native code: it attaches an optional exception and every kind of
 * pending event, and later frees them all. FillResult drains the six event senders, so each queued
 * event appears in exactly one result. FreeResult must be called once on that same struct to
 * release what FillResult allocated.
 */
using System;

using Welletec.Polynom.Api.CppBridge.Generated.Events;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public static class ResultsSource
{
    /// <summary>
    /// Each call empties the queues, so events raised since the previous call travel with whichever
    /// result is filled next, not with the call that caused them.
    /// </summary>
    public static IResultStruct FillResult(IResultStruct resultStruct, Exception? exception = null)
    {
        // With no exception, the Exception field keeps whatever value the struct already had.
        if (exception != null)
        {
            resultStruct.Exception = ExceptionsTransfer.GetExceptionPtrBy(exception);
        }

        resultStruct.PropertyChangedEvents = PropertyChangedEventsSender.GetEventPtrs();
        resultStruct.CollectionChangedEvents = CollectionChangedEventsSender.GetEventPtrs();
        resultStruct.ObjectDeletedEvents = ObjectDeletedEventsSender.GetEventPtrs();
        resultStruct.SessionClosedEvents = SessionClosedEventsSender.GetEventPtrs();
        resultStruct.SessionFaultedEvents = SessionFaultedEventsSender.GetEventPtrs();
        resultStruct.AsyncOperationFinishedEvents = AsyncOperationFinishEventsSender.GetEventPtrs();

        return resultStruct;
    }

    /// <summary>
    /// Mirrors FillResult field by field. Each event FreeEventPtrs returns early on a zero pointer,
    /// so unset event fields are skipped.
    /// </summary>
    public static void FreeResult(IResultStruct resultStruct)
    {
        ExceptionsTransfer.FreeExceptionStruct(resultStruct.Exception);
        PropertyChangedEventsSender.FreeEventPtrs(resultStruct.PropertyChangedEvents);
        CollectionChangedEventsSender.FreeEventPtrs(resultStruct.CollectionChangedEvents);
        ObjectDeletedEventsSender.FreeEventPtrs(resultStruct.ObjectDeletedEvents);
        SessionClosedEventsSender.FreeEventPtrs(resultStruct.SessionClosedEvents);
        SessionFaultedEventsSender.FreeEventPtrs(resultStruct.SessionFaultedEvents);
        AsyncOperationFinishEventsSender.FreeEventPtrs(resultStruct.AsyncOperationFinishedEvents);
    }
}
