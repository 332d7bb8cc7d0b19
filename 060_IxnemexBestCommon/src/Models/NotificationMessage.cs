using System;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// A message carrying a notification text; the receiver reads Notification.
    /// </summary>
    public class NotificationMessage : MessageBase
    {
        /// <summary>
        /// Token used by senders that name no channel of their own.
        /// </summary>
        public const string DefaultToken = nameof(NotificationMessage);

        /// <summary>
        /// Tokens (and notification texts) by which a dialog's view model asks its window to close
        /// with OK or with Cancel.
        /// </summary>
        public const string DIALOG_OKCLOSE_TOKEN = nameof(DIALOG_OKCLOSE_TOKEN);
        public const string DIALOG_CANCELCLOSE_TOKEN = nameof(DIALOG_CANCELCLOSE_TOKEN);
        public const string OkClosed = nameof(OkClosed);
        public const string CancelClosed = nameof(CancelClosed);

        public NotificationMessage(string notification)
        {
            Notification = notification;
        }

        public NotificationMessage(object sender, string notification)
            : base(sender)
        {
            Notification = notification;
        }

        public NotificationMessage(object sender, object target, string notification)
            : base(sender, target)
        {
            Notification = notification;
        }

        public string Notification { get; private set; }
    }
}
