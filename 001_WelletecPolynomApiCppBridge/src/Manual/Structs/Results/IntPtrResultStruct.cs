/*
 * Builds the record for calls whose result is a native pointer-sized value, such as a handle or an
 * address. Both public Create overloads start from the private zeroed record and pass it to
 * ResultsSource.FillResult with either the exception or null. The returned copy is what callers
 * receive.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct IntPtrResultStruct : IResultStruct
{
    /// <summary>
    /// Pointer-sized, so its width follows the process: 4 bytes in a 32-bit process and 8 in a
    /// 64-bit one.
    /// </summary>
    public nint Result;

    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// The value is stored first. FillResult then receives the record with a null exception, and
    /// its return value is unboxed by the cast.
    /// </summary>
    public static IntPtrResultStruct Create(nint result)
    {
        var intPtrResult = Create();
        intPtrResult.Result = result;

        return (IntPtrResultStruct)ResultsSource.FillResult(intPtrResult, null);
    }

    /// <summary>
    /// On this path Result is left at zero, so a zero Result alone cannot tell a failure from a
    /// successful zero.
    /// </summary>
    public static IntPtrResultStruct Create(Exception exception) => (IntPtrResultStruct)ResultsSource.FillResult(Create(), exception);

    private static IntPtrResultStruct Create() => new()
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
