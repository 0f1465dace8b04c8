/*
 * Builds the record for calls with no return value. It has only the exception slot and the six
 * event-list pointers. Each public Create overload passes the private zeroed record to
 * ResultsSource.FillResult, with null for success or the caught exception for failure.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Events;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public struct VoidResultStruct : IResultStruct
{
    public nint Exception { get; set; }
    public nint PropertyChangedEvents { get; set; }
    public nint CollectionChangedEvents { get; set; }
    public nint ObjectDeletedEvents { get; set; }
    public nint SessionClosedEvents { get; set; }
    public nint SessionFaultedEvents { get; set; }
    public nint AsyncOperationFinishedEvents { get; set; }

    /// <summary>
    /// Success carries no payload, so the record differs from the failure one only in what
    /// FillResult receives as the exception.
    /// </summary>
    public static VoidResultStruct Create() => (VoidResultStruct)ResultsSource.FillResult(CreatePrivate(), null);

    public static VoidResultStruct Create(Exception exception) => (VoidResultStruct)ResultsSource.FillResult(CreatePrivate(), exception);

    /// <summary>
    /// The name differs from the other result structs because the public parameterless Create
    /// already takes that signature.
    /// </summary>
    private static VoidResultStruct CreatePrivate() => new()
    {
        Exception = default,
        PropertyChangedEvents = nint.Zero,
        CollectionChangedEvents = nint.Zero,
        ObjectDeletedEvents = nint.Zero,
        SessionClosedEvents = nint.Zero,
        SessionFaultedEvents = nint.Zero,
        AsyncOperationFinishedEvents = nint.Zero,
    };
}
