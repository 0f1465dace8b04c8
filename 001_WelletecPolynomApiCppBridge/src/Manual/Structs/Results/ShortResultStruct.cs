/*
 * Builds the record for calls that return a 16-bit signed value. Both public Create overloads seed
 * the private zeroed record and pass it through ResultsSource.FillResult: the value path passes
 * null and the failure path passes the exception. The cast back to this struct turns FillResult's
 * return into the copy callers receive.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct ShortResultStruct : IResultStruct
{
    public short Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// Result is stored before FillResult, and the ordering matters. Only the object returned by
    /// FillResult leaves this method, so a value written afterwards would have to be reapplied.
    /// </summary>
    public static ShortResultStruct Create(short result)
    {
        var shortResultStruct = Create();
        shortResultStruct.Result = result;

        return (ShortResultStruct)ResultsSource.FillResult(shortResultStruct, null);
    }

    /// <summary>
    /// Result remains 0 on this path.
    /// </summary>
    public static ShortResultStruct Create(Exception exception) => (ShortResultStruct)ResultsSource.FillResult(Create(), exception);

    private static ShortResultStruct Create() => new()
    {
        Result = default,
        Exception = default,
        PropertyChangedEvents = nint.Zero,
        CollectionChangedEvents = nint.Zero,
        ObjectDeletedEvents = nint.Zero,
        SessionClosedEvents = nint.Zero,
        SessionFaultedEvents = nint.Zero,
        AsyncOperationFinishedEvents = nint.Zero,
    };
}
