/*
 * Both message types describe a message box request: a caption, the text, the button set and an
 * optional callback that receives the MessageBoxResult. The password variant adds a settable
 * EnteredPassword, so the handler can hand back what the user typed on the same instance.
 */
using System;
using System.Windows;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.Messages
{
    public class MessageDialogMessage:MessageBase
    {

        /// <summary>
        /// With the defaults the box shows only OK and has no callback, so whoever handles it must
        /// allow for a null delegate.
        /// </summary>
        public MessageDialogMessage(string caption, string message, MessageBoxButton buttons = MessageBoxButton.OK, Action<MessageBoxResult> resultCallbackDelegate = null)
        {
            Caption = caption;
            Message = message;
            Buttons = buttons;
            ResultCallbackDelegate = resultCallbackDelegate;
        }

        public string Caption { get;  private set; }
        public string Message { get; private set; }
        public MessageBoxButton Buttons { get; private set; }
        public Action<MessageBoxResult>? ResultCallbackDelegate { get; private set; }
    }

    public class MessageDialogPasswordMessage : MessageDialogMessage
    {
        public MessageDialogPasswordMessage(string caption, string message, MessageBoxButton buttons = MessageBoxButton.OK, Action<MessageBoxResult> resultCallbackDelegate = null) : base(caption, message, buttons, resultCallbackDelegate)
        {
        }

        /// <summary>
        /// Stays null until the handler assigns it.
        /// </summary>
        public string EnteredPassword { get; set; }
    }


}
