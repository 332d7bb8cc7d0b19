/*
 * Message handed to the add-share dialog; once the dialog is accepted, Email holds the address to
 * add.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Cloud {
    internal class ShareRequestMessage : MessageBase {
        private string email;
        public string Email {
            get {
                return email;
            }
            set {
                email = value;
            }
        }
    }
}
