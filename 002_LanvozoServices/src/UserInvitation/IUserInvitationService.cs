/*
 * Contract for ensuring a user's environment by email, returning an integer.
 */
using System.Threading.Tasks;

namespace Lanvozo.Services.UserInvitation
{
    public interface IUserInvitationService
    {
        Task<int> EnsureUserEnvironment(string email, bool isNew = false);
    }
}
