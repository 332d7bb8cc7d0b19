using System;

namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// Base class of the messages sent through the messenger; the sender and an optional target
    /// travel with the message.
    /// </summary>
    public class MessageBase
    {
        public MessageBase()
        {
        }

        public MessageBase(object sender)
        {
            Sender = sender;
        }

        public MessageBase(object sender, object target)
            : this(sender)
        {
            Target = target;
        }

        /// <summary>
        /// The object that sent the message (may be null).
        /// </summary>
        public object Sender { get; protected set; }

        /// <summary>
        /// The object the message is meant for (may be null).
        /// </summary>
        public object Target { get; protected set; }
    }
}
