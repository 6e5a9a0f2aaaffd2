// Stand-in for MvvmCross's messenger plugin (MvvmCross is not served here). A weak subscription
// lives only while its token is referenced; a strong one until it is unsubscribed.
namespace MvvmCross.Plugin.Messenger
{
    public enum MvxReference
    {
        Weak,
        Strong
    }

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
        private readonly Action _dispose;
        // Keeps the delivery action of a weak subscription alive as long as the token is.
        private readonly object _keepAlive;

        internal MvxSubscriptionToken(Guid id, Action dispose, object keepAlive)
        {
            Id = id;
            _dispose = dispose;
            _keepAlive = keepAlive;
        }

        public Guid Id { get; }

        public void Dispose() => _dispose();
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, Func<Action<object>>>> _subscriptions = new();

        /// <summary>
        /// The tag is dropped here, where MvvmCross keeps it so that subscriptions can be counted
        /// and listed by tag.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null)
            where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            Action<object> action = message => deliveryAction((TMessage)message);
            Func<Action<object>> getter;
            if (reference == MvxReference.Strong)
            {
                getter = () => action;
            }
            else
            {
                var weak = new WeakReference<Action<object>>(action);
                getter = () => weak.TryGetTarget(out var target) ? target : null;
            }

            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                    _subscriptions[typeof(TMessage)] = list = new Dictionary<Guid, Func<Action<object>>>();
                list[id] = getter;
            }

            return new MvxSubscriptionToken(id, () => Unsubscribe<TMessage>(id), action);
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage
        {
            if (token != null)
                Unsubscribe<TMessage>(token.Id);
        }

        private void Unsubscribe<TMessage>(Guid id)
        {
            lock (_subscriptions)
            {
                if (_subscriptions.TryGetValue(typeof(TMessage), out var list))
                    list.Remove(id);
            }
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<KeyValuePair<Guid, Func<Action<object>>>> targets;
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var list))
                    return;
                targets = list.ToList();
            }

            foreach (var target in targets)
            {
                var action = target.Value();
                if (action == null)
                    Unsubscribe<TMessage>(target.Key);
                else
                    action(message);
            }
        }
    }
}
