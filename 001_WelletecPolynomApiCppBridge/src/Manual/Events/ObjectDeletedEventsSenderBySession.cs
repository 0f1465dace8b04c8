/*
 * Holds one session's subscriptions to the Deleted event of cached API objects. Each raised
 * deletion is pushed onto a concurrent stack that ObjectDeletedEventsSender drains.
 */
using System.Collections.Concurrent;

using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public class ObjectDeletedEventsSenderBySession
{
    public readonly ConcurrentStack<(object? sender, EventArgs eventArgs)>
        RisenEvents = new();

    public void SubscribeObjectDeleted(Identifier identifier)
    {
        // Objects missing from the cache are skipped with no error.
        if (Transfer.TryGetFromCache<IApiObject>(identifier) is not
            { } apiObject)
            return;

        apiObject.Deleted += ApiObjectOnDeleted;
    }

    public void UnsubscribeObjectDeleted(Identifier identifier)
    {
        if (Transfer.TryGetFromCache<IApiObject>(identifier) is not
            { } apiObject)
            return;

        apiObject.Deleted -= ApiObjectOnDeleted;
    }

    /// <summary>
    /// The EventArgs are kept in the tuple, although only the sender is used when the stack is
    /// drained.
    /// </summary>
    private void ApiObjectOnDeleted(object sender, EventArgs eventArgs) =>
        RisenEvents.Push((sender, eventArgs));
}
