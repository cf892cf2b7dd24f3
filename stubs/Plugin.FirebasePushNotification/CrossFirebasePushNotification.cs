// Stand-in for Plugin.FirebasePushNotification: the push service. It keeps the subscribed topics, and the phone
// stand-in reports a tapped notification through Open.
using System;
using System.Collections.Generic;

namespace Plugin.FirebasePushNotification
{
    /// <summary>
    /// Topics are kept only in an in-memory set, unlike the plugin, which registers them with
    /// Firebase. A notification is opened only when Open is called.
    /// </summary>
    public delegate void FirebasePushNotificationResponseEventHandler(object source, FirebasePushNotificationResponseEventArgs e);

    public class FirebasePushNotificationResponseEventArgs : EventArgs
    {
        public FirebasePushNotificationResponseEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }

        public IDictionary<string, object> Data { get; }
    }

    public static class CrossFirebasePushNotification
    {
        public static PushNotification Current { get; } = new PushNotification();
    }

    public class PushNotification
    {
        readonly HashSet<string> topics = new HashSet<string>();

        public event FirebasePushNotificationResponseEventHandler OnNotificationOpened;

        public IReadOnlyCollection<string> SubscribedTopics => topics;

        public void Subscribe(string topic) => topics.Add(topic);

        public void Unsubscribe(string topic) => topics.Remove(topic);

        public void UnsubscribeAll() => topics.Clear();

        /// <summary>The user taps a notification.</summary>
        public void Open(IDictionary<string, object> data) =>
            OnNotificationOpened?.Invoke(this, new FirebasePushNotificationResponseEventArgs(data));
    }
}
