/*
 * Builds the record for calls that return an int. Both public Create overloads begin with the
 * private zeroed record. Each then goes through ResultsSource.FillResult, which receives null on
 * the value path or the caught exception on the failure path, and the returned copy is cast back
 * to this struct.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct IntResultStruct : IResultStruct
{
    public int Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// Sets Result before FillResult, so the value survives into the record FillResult returns.
    /// </summary>
    public static IntResultStruct Create(int result)
    {
        var intResult = Create();
        intResult.Result = result;

        return (IntResultStruct)ResultsSource.FillResult(intResult, null);
    }

    /// <summary>
    /// Result stays 0 here, so only the Exception slot distinguishes this from a successful call
    /// returning 0.
    /// </summary>
    public static IntResultStruct Create(Exception exception) => (IntResultStruct)ResultsSource.FillResult(Create(), exception);

    private static IntResultStruct Create() => new()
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
