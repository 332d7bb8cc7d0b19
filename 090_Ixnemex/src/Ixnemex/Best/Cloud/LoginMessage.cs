/*
 * Carries the login dialog's outcome back to its caller: the identity, error text, or a user
 * cancel.
 */
#nullable enable
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Cloud
{
    internal class LoginMessage : MessageBase
    {
        public string? ErrorMessage { get; set; }

        public Ixnemex.Best.Cloud.Model.UserIdentity? Identity { get; set; }

        public bool UserCancelLogin { get; set; } = false;
    }
}
