/*
 * Holds one session's CollectionChanged subscriptions on cached API collections. Each
 * notification, together with its sender, is pushed onto a concurrent stack for
 * CollectionChangedEventsSender to drain.
 */
using System.Collections.Concurrent;
using System.Collections.Specialized;

using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public class CollectionChangedEventsSenderBySession
{
    public readonly ConcurrentStack<(object? sender, NotifyCollectionChangedEventArgs propertyChangedEventArgs)>
        RisenEvents = new();

    public void SubscribeCollectionChanged(Identifier identifier)
    {
        // Only identifiers that the cache resolves to IApiReadOnlyCollection<IApiObject> are
        // subscribed; anything else returns silently.
        if (Transfer.TryGetFromCache<IApiReadOnlyCollection<IApiObject>>(identifier) is not
            { } apiObject)
            return;

        apiObject.CollectionChanged += ApiCollectionOnCollectionChanged;
    }

    public void UnsubscribeCollectionChanged(Identifier identifier)
    {
        // Removes one registration of this handler; an identifier that is no longer cached cannot
        // be unsubscribed this way.
        if (Transfer.TryGetFromCache<IApiReadOnlyCollection<IApiObject>>(identifier) is not
            { } apiObject)
            return;

        apiObject.CollectionChanged -= ApiCollectionOnCollectionChanged;
    }

    /// <summary>
    /// The raised args are stored in the tuple field named propertyChangedEventArgs.
    /// </summary>
    private void ApiCollectionOnCollectionChanged(object sender,
        NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs) =>
        RisenEvents.Push((sender, notifyCollectionChangedEventArgs));
}
