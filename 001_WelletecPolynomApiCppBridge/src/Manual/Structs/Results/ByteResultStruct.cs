/*
 * Builds the record returned for calls that produce a byte. It holds a Result field plus
 * pointer-sized slots for an exception and several event lists. Both public Create overloads start
 * from the private zeroed record and pass it to ResultsSource.FillResult, together with either the
 * exception or null. Callers receive the copy that FillResult returns.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct ByteResultStruct : IResultStruct
{
    public byte Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// The value is written into the record before FillResult runs. FillResult's return is then
    /// cast back to this struct, so any slots it sets arrive together with the value.
    /// </summary>
    public static ByteResultStruct Create(byte result)
    {
        var byteResult = Create();
        byteResult.Result = result;

        return (ByteResultStruct)ResultsSource.FillResult(byteResult, null);
    }

    public static ByteResultStruct Create(Exception exception) => (ByteResultStruct)ResultsSource.FillResult(Create(), exception);

    /// <summary>
    /// Every slot starts at zero, and Result starts at 0.
    /// </summary>
    private static ByteResultStruct Create() => new()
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
