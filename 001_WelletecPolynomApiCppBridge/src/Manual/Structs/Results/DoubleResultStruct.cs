/*
 * Builds the record for calls that return a double, using the same layout as the other result
 * structs: a Result field followed by an exception slot and six event-list pointers. Both public
 * Create overloads start from the private zeroed record and hand it to ResultsSource.FillResult.
 * The value path passes null and the failure path passes the exception.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct DoubleResultStruct : IResultStruct
{
    public double Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// Result is assigned before FillResult, because the record FillResult returns is the one
    /// handed back. It is unboxed by the cast.
    /// </summary>
    public static DoubleResultStruct Create(double result)
    {
        var doubleResult = Create();
        doubleResult.Result = result;

        return (DoubleResultStruct)ResultsSource.FillResult(doubleResult, null);
    }

    /// <summary>
    /// Result stays 0.0 here, so a reader must look at the Exception slot rather than the value to
    /// tell failure from success.
    /// </summary>
    public static DoubleResultStruct Create(Exception exception) => (DoubleResultStruct)ResultsSource.FillResult(Create(), exception);

    private static DoubleResultStruct Create() => new()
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
