/*
 * Wraps one Notification in an EventArgs subclass so event handlers can receive it.
 */
using System;

namespace CommonClass
{
    public class NotificationEventArgs : EventArgs
    {
        public Notification Notification { get; set; }

        public NotificationEventArgs(Notification notification)
        {
            this.Notification = notification;
        }
    }
}
