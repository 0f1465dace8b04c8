/*
 * Holds one session's PropertyChanged subscriptions on cached API objects. Each notification and
 * its sender are pushed onto a concurrent stack that PropertyChangedEventsSender drains.
 */
using System.Collections.Concurrent;
using System.ComponentModel;

using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;

namespace Welletec.Polynom.Api.CppBridge.Manual.Events;

public class PropertyChangedEventsSenderBySession
{
    public readonly ConcurrentStack<(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)>
        RisenEvents = new();

    public void SubscribePropertyChanged(Identifier identifier)
    {
        // Identifiers the cache cannot resolve to an IApiObject are ignored, so subscribing a
        // missing object silently does nothing.
        if (Transfer.TryGetFromCache<IApiObject>(identifier) is not
            { } apiObject)
            return;

        apiObject.PropertyChanged += ApiObjectOnPropertyChanged;
    }
    
    public void UnsubscribePropertyChanged(Identifier identifier)
    {
        if (Transfer.TryGetFromCache<IApiObject>(identifier) is not
            { } apiObject)
            return;

        apiObject.PropertyChanged -= ApiObjectOnPropertyChanged;
    }


    /// <summary>
    /// Only the sender and the PropertyName of the args are used later.
    /// </summary>
    private void ApiObjectOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) =>
        RisenEvents.Push((sender, propertyChangedEventArgs));
}
