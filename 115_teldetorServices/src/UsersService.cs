/*
 * Fixes the user service's profile type to OAuthBaseUserInfo and passes the dependencies straight
 * to the base; it adds no behavior.
 */
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;

namespace teldetor.Services
{
    public class UsersService : BaseUsersService<OAuthBaseUserInfo>, IUsersService
    {
        public UsersService(IEndpointProvider endpointProvider, IOAuthService authService, IAppSharedPreferences sharedPreferences)
            : base(endpointProvider, authService, sharedPreferences)
        {
        }
    }
}
