/*
 * Common shape of result structs: an exception pointer plus one pointer per event kind returned
 * alongside a result.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

public interface IResultStruct
{
    nint Exception { get; set; }
    nint PropertyChangedEvents { get; set; }
    nint CollectionChangedEvents { get; set; }
    nint ObjectDeletedEvents { get; set; }
    nint SessionClosedEvents { get; set; }
    nint SessionFaultedEvents { get; set; }
    nint AsyncOperationFinishedEvents { get; set; }
}
