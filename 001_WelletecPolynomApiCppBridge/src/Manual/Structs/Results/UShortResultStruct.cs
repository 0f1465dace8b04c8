/*
 * Builds the record for calls that return a 16-bit unsigned value. Both public Create overloads
 * seed the private zeroed record and route it through ResultsSource.FillResult with null or the
 * exception. The record FillResult returns is cast back and handed to the caller.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct UShortResultStruct : IResultStruct
{
    public ushort Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// Result is filled in before FillResult, because only FillResult's returned copy is passed on.
    /// </summary>
    public static UShortResultStruct Create(ushort result)
    {
        var uShortResult = Create();
        uShortResult.Result = result;

        return (UShortResultStruct)ResultsSource.FillResult(uShortResult, null);
    }

    /// <summary>
    /// Result keeps its default of 0, so the Exception slot is the only sign of failure.
    /// </summary>
    public static UShortResultStruct Create(Exception exception) =>
        (UShortResultStruct)ResultsSource.FillResult(Create(), exception);

    /// <summary>
    /// Zeroes every pointer slot so that nothing stale precedes FillResult.
    /// </summary>
    private static UShortResultStruct Create() => new()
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
