/*
 * Asks the backend to ensure a user environment for an email and returns the integer that the
 * server sends back. Reachability is checked before a token is fetched, so an offline call throws
 * NoInternetException without any network traffic.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Flurl.Http;
using FlurlExtensions = Lanvozo.Domain.Extensions.FlurlExtensions;

namespace Lanvozo.Services.UserInvitation
{
    using global::teldetor.Domain.Exceptions;
    using global::teldetor.Services;
    using System;

    public class UserInvitationService : IUserInvitationService
    {
        private readonly IServiceFactory _factory;
        private readonly IAuthTokenProvider _authTokenProvider;

        public UserInvitationService(IServiceFactory factory, IAuthTokenProvider authTokenProvider)
        {
            _factory = factory;
            _authTokenProvider = authTokenProvider;
        }
        
        public async Task<int> EnsureUserEnvironment(string email, bool isNew = false)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // The email goes into the path as given, and isNew appears as True or False because
            // that is how bool formats in interpolation.
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/googlehome/ensure-user-environment/{email}?isNew={isNew}";
            // A new token is fetched for each call, since the provider keeps no cache.
            var authToken = await _authTokenProvider.GetToken();
            return await FlurlExtensions.WithLanvozoConfig(url, authToken, _factory.Config)
                .GetJsonAsync<int>();
        }
    }
}
