// Stand-in for Microsoft.Maui.Controls.MessagingCenter (MAUI before .NET 10): a message sent under a name by a sender
// of a type reaches every callback subscribed under that name for that sender type (and argument type).
namespace Microsoft.Maui.Controls
{
    public static class MessagingCenter
    {
        /// <summary>
        /// Subscribers are held strongly and can never be removed, since this stub has no
        /// Unsubscribe, unlike MAUI, which holds them weakly and offers Unsubscribe.
        /// </summary>
        private static readonly List<(object Subscriber, string Message, Type Sender, Type Args, Action<object, object> Callback)> Subscriptions = new();

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback) where TSender : class =>
            Add(subscriber, message, typeof(TSender), null, (sender, _) => callback((TSender)sender));

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class =>
            Add(subscriber, message, typeof(TSender), typeof(TArgs), (sender, args) => callback((TSender)sender, (TArgs)args));

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class =>
            Deliver(sender, message, typeof(TSender), typeof(TArgs), args);

        private static void Add(object subscriber, string message, Type sender, Type args, Action<object, object> callback)
        {
            lock (Subscriptions) Subscriptions.Add((subscriber, message, sender, args, callback));
        }

        private static void Deliver(object sender, string message, Type senderType, Type argsType, object args)
        {
            List<Action<object, object>> callbacks;
            lock (Subscriptions)
                callbacks = Subscriptions.Where(s => s.Message == message && s.Args == argsType && s.Sender.IsAssignableFrom(senderType))
                                         .Select(s => s.Callback).ToList();
            foreach (var callback in callbacks) callback(sender, args);
        }
    }
}
