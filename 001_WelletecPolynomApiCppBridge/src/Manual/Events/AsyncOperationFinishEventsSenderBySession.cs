/*
 * Holds one session's subscriptions to the Finish event of cached IAsyncOperation objects. It
 * records each raised event, with its sender, on a thread-safe stack that
 * AsyncOperationFinishEventsSender drains.
 */
using System.Collections.Concurrent;

using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Events;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public class AsyncOperationFinishEventsSenderBySession
{
    public readonly ConcurrentStack<(object? sender, AsyncOperationApiEvent operationEvent)> RisenEvents =
        new ();
    
    public void SubscribeAsyncOperationFinish(Identifier identifier)
    {
        // An identifier that is not cached, or not an IAsyncOperation, is ignored without error.
        // Subscribing the same object twice adds this handler twice, so each finish is then pushed
        // twice.
        if (Transfer.TryGetFromCache<IAsyncOperation>(identifier) is not { } apiObject)
            return;

        apiObject.Finish += AsyncOperationOnFinish;
    }

    public void UnsubscribeAsyncOperationFinish(Identifier identifier)
    {
        if (Transfer.TryGetFromCache<IAsyncOperation>(identifier) is not { } apiObject)
            return;

        apiObject.Finish -= AsyncOperationOnFinish;
    }

    /// <summary>
    /// Runs on whatever thread raises Finish. It only pushes, leaving conversion to unmanaged form
    /// until the stack is drained.
    /// </summary>
    private void AsyncOperationOnFinish(object sender,
        AsyncOperationApiEvent operationEvent) =>
        RisenEvents.Push((sender, operationEvent));
}
