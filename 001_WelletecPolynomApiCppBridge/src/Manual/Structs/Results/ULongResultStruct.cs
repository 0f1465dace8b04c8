/*
 * Builds the record for calls that return a 64-bit unsigned value. Both public Create overloads
 * start from the private zeroed record and run it through ResultsSource.FillResult with either
 * null or the exception, then cast the returned value back to this struct.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct ULongResultStruct : IResultStruct
{
    public ulong Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// The value is placed in Result first, and then FillResult is called with no exception.
    /// </summary>
    public static ULongResultStruct Create(ulong result)
    {
        var uLongResult = Create();
        uLongResult.Result = result;

        return (ULongResultStruct)ResultsSource.FillResult(uLongResult, null);
    }

    /// <summary>
    /// Result stays 0 here, so a successful 0 and a failure differ only in the Exception slot.
    /// </summary>
    public static ULongResultStruct Create(Exception exception) =>
        (ULongResultStruct)ResultsSource.FillResult(Create(), exception);

    /// <summary>
    /// All event pointers and Exception start at zero, and so does Result.
    /// </summary>
    private static ULongResultStruct Create() => new()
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
