/*
 * Calls the backend for user actions beyond the base users service. Each request URL starts from
 * the current environment's base URL in the factory's config and is sent through WithLanvozoConfig
 * with a bearer token: the base class's AuthToken for installer rights and the version check, the
 * token provider's token for the password mail. Installer rights and password mail first check
 * reachability and throw NoInternetException when the service is unreachable. Logout is signalled
 * by pushing true into a subject exposed as OnLogout.
 */
using System.Net.Http;
using System.Threading.Tasks;
using CC.Utilities;
using Flurl.Http;
using teldetor.Services;
using System.Collections.Generic;
using Lanvozo.Domain.Entities;
using System;
using CALMENO.Mobile.Services;
using CC.OAuth;
using Lanvozo.Domain.DTO;
using System.Diagnostics.CodeAnalysis;
using teldetor.Domain.Exceptions;
using teldetor.Domain;
using Lanvozo.Domain.Utils;
using Lanvozo.Exceptions;
using System.Reactive.Subjects;

namespace Lanvozo.Services.LanvozoUsers
{
    public class LanvozoUsersService : BaseUsersService<LanvozoUserInfo>, ILanvozoUsersService
    {
        private readonly IServiceFactory _serviceFactory;
        private readonly IAuthTokenProvider _authTokenProvider;
        private const int INSTALLER_RIGHTS = 3;

        public IObservable<bool> OnLogout => _logoutSubject;
        /// <summary>
        /// As an Rx Subject, it passes each value only to observers subscribed at that moment;
        /// earlier values are not replayed.
        /// </summary>
        private Subject<bool> _logoutSubject { get; set; } = new Subject<bool>();

        /// <summary>
        /// The base class gets the endpoint provider, auth service and shared preferences from the
        /// factory; the factory itself is kept for reachability and config.
        /// </summary>
        public LanvozoUsersService(IServiceFactory serviceFactory, IAuthTokenProvider authTokenProvider) : base(serviceFactory.EndpointProvider, serviceFactory.AuthService, serviceFactory.SharedPreferences)
        {
            this._serviceFactory = serviceFactory;
            _authTokenProvider = authTokenProvider;
        }

        public async Task<bool> SetInstallerRights(Lanvozo.Domain.Entities.Device device)
        {
            if (!_serviceFactory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // BaseUtcOffset is the standard offset without daylight saving; it is split into hours
            // as a string and minutes as an int, e.g. +05:30 gives "5" and 30, and -03:30 gives
            // "-3" and -30.
            var localTimeZoneInfo = TimeZoneInfo.Local;
            var userDeviceDTO = new UserDeviceDTO
            {
                ClientTimeZoneOffset = localTimeZoneInfo.BaseUtcOffset.Hours.ToString(),
                ClientTimezoneOffsetMinutes = localTimeZoneInfo.BaseUtcOffset.Minutes,
                UserId = base.GetUserId(),
                DeviceId = device.DeviceId,
                DeviceNotification = false,
                DeviceClaimTypeId = 3
            };

            var url = $"{this._serviceFactory.Config.CurrentEnvironment.BaseUrl}/UserDevice";
            // The endpoint takes a list, so the single DTO is wrapped, and the response body is
            // read as a bool.
            var values = new List<UserDeviceDTO> { userDeviceDTO };

            return await url.WithLanvozoConfig(AuthToken, this._serviceFactory.Config).PostJsonAsync(values).ReceiveJson<bool>();

        }

        public async Task<bool> SendMailForChangePassword(string email)
        {
            if (!_serviceFactory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // The email is appended as the last path segment.
            var url = $"{this._serviceFactory.Config.CurrentEnvironment.BaseUrl}/googlehome/change-password/" + email;
            var token = await _authTokenProvider.GetToken();
            return await url.WithLanvozoConfig(token, _serviceFactory.Config).GetJsonAsync<bool>();
        }

        public async Task<bool> CheckVersionSupport()
        {
            try
            {
                var url = $"{this._serviceFactory.Config.CurrentEnvironment.BaseUrl}/GoogleHome/VersionSupport";
                // A success status gives true; if the configured client throws on an error status,
                // the catch below handles it.
                var result = await url.WithLanvozoConfig(AuthToken, this._serviceFactory.Config).GetAsync();
                return result.IsSuccessStatusCode;
            }
            catch (FlurlHttpException ex)
            {
                // The error body is read as ApiVersionError; only the UnsupportedApiVersion code
                // turns into false, and a null body or any other code leads to a new
                // FlurlHttpException for the same call.
                var err = await ex.GetResponseJsonAsync<ApiVersionError>();
                if (err?.Error.Code == Lanvozo.Domain.Utils.Constants.UnsupportedApiVersion)
                    return false;
                else
                    throw new FlurlHttpException(ex.Call);
            }
        }

        public void SetLoggedOut()
        {
            // Every current subscriber of OnLogout receives true.
            _logoutSubject.OnNext(true);
        }

    }


}
