/*
 * Carries a single help text, set once at construction and read back through Message.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.Messages
{
    public class HelpDialogMessage : MessageBase
    {
        private readonly string _message;

        public HelpDialogMessage(string message)
        {
            _message = message;
        }

        public string Message => _message;
    }
}
