// Stands in for MvvmCross's Messenger plugin (package MvvmCross.Plugin.Messenger, not served here).
// Own code: Publish delivers the message at once, on the publishing thread, to every subscriber of
// the message's type (there is no UI thread here, so SubscribeOnMainThread delivers the same way).
// The messenger keeps each subscription until Unsubscribe or the token's Dispose.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    /// <summary>
    /// MvvmCross's Subscribe holds the delivery action by a weak reference by default, so there a
    /// subscription whose token is no longer held can be collected. This stub holds every delivery
    /// action strongly.
    /// </summary>
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;

        public MvxSubscriptionToken(Guid id, Action unsubscribe)
        {
            Id = id;
            _unsubscribe = unsubscribe;
        }

        public Guid Id { get; }

        public void Dispose() => _unsubscribe();
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, Action<MvxMessage>>> _subscriptions = new Dictionary<Type, Dictionary<Guid, Action<MvxMessage>>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var byId))
                {
                    _subscriptions[typeof(TMessage)] = byId = new Dictionary<Guid, Action<MvxMessage>>();
                }

                byId[id] = message => deliveryAction((TMessage)message);
            }

            return new MvxSubscriptionToken(id, () => Unsubscribe<TMessage>(id));
        }

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            return Subscribe(deliveryAction);
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage
        {
            if (subscriptionId != null)
            {
                Unsubscribe<TMessage>(subscriptionId.Id);
            }
        }

        private void Unsubscribe<TMessage>(Guid id)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.TryGetValue(typeof(TMessage), out var byId))
                {
                    byId.Remove(id);
                }
            }
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<MvxMessage>> deliveries;
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(message.GetType(), out var byId))
                {
                    return;
                }

                deliveries = byId.Values.ToList();
            }

            foreach (var deliver in deliveries)
            {
                deliver(message);
            }
        }
    }
}
