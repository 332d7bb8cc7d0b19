/*
 * Hands the identity token to the login dialog for sign-out.
 */
using Ixnemex.Best.Common.Models;
namespace Ixnemex.Best.Cloud;

internal class LogoutMessage : MessageBase
{
    public string Token { get; set; }
}
