/*
 * Keeps the signed-in user's OAuth state: the access and refresh tokens are stored in the app's
 * shared preferences, while the user profile of type T is held only in memory. Every write to
 * AuthToken pushes true on AuthTokenChanged, so subscribers hear about logins, refreshes and
 * logouts alike. OnAuthenticationCompleted stores both tokens before fetching the profile, because
 * FetchUserInfo sends whatever access token is stored at that moment. Login status and the user id
 * are both derived from the stored access token, the id by parsing it as a JWT.
 */
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;
using Microsoft.IdentityModel.Tokens;
using teldetor.Domain;
using teldetor.Services.Localization;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading.Tasks;

namespace teldetor.Services
{
    public class BaseUsersService<T> : IBaseUsersService<T>, IService where T : OAuthBaseUserInfo
    {
        private readonly IAppSharedPreferences _sharedPreferences;
        protected readonly IEndpointProvider _endpointProvider;
        private readonly IOAuthService _authService;

        /// <summary>
        /// Created once in the constructor and reused by every GetUserId call.
        /// </summary>
        private JwtSecurityTokenHandler jwtSecurityTokenHandler { get; set; }

        public T CurrentUserInfo { get; set; }

        /// <summary>
        /// Yields an empty string rather than null while no profile is loaded, for example after
        /// Logout.
        /// </summary>
        public string CurrentUserName => CurrentUserInfo?.Name ?? "";

        /// <summary>
        /// Only true is ever pushed here, once per AuthToken assignment, including the empty string
        /// written by Logout.
        /// </summary>
        private System.Reactive.Subjects.Subject<bool> _isAuthTokenChanged = new System.Reactive.Subjects.Subject<bool>();

        public IObservable<bool> AuthTokenChanged => _isAuthTokenChanged;

        public BaseUsersService(IEndpointProvider endpointProvider, IOAuthService authService, IAppSharedPreferences sharedPreferences)
        {
            jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
            _sharedPreferences = sharedPreferences;
            _authService = authService;
            _endpointProvider = endpointProvider;
        }

        /// <summary>
        /// Auth token
        /// </summary>
        /// <value>The auth token.</value>
        public string AuthToken
        {
            get { return _sharedPreferences.StringForKey(Constants.AuthToken); }
            set
            {
                _sharedPreferences.SetString(Constants.AuthToken, value);
                // Raised after the value is stored, so a subscriber that reads AuthToken in its
                // handler sees the new token.
                _isAuthTokenChanged.OnNext(true);
            }
        }

        public string RefreshToken
        {
            get { return _sharedPreferences.StringForKey(Constants.RefreshToken); }
            set
            {
                _sharedPreferences.SetString(Constants.RefreshToken, value);
            }
        }

        /// <summary>
        /// Determines whether this instance is logged in.
        /// </summary>
        /// <returns><c>true</c> if this instance is logged in; otherwise, <c>false</c>.</returns>
        public bool IsLoggedIn()
        {
            // Checks only that a token is stored; its expiry is not examined.
            return AuthToken.IsNotNullOrEmpty();
        }

        /// <summary>
        /// Sets the auth token.
        /// </summary>
        /// <param name="token">Token.</param>
        public void SetAuthToken(string token)
        {
            AuthToken = token;
        }

        /// <summary>
        /// Gets the auth token.
        /// </summary>
        /// <returns>The auth token.</returns>
        public string GetAuthToken()
        {
            return AuthToken;
        }

        /// <summary>
        /// Sets the refresh token.
        /// </summary>
        /// <param name="refreshToken">Refresh token.</param>
        public void SetRefreshToken(string refreshToken)
        {
            this.RefreshToken = refreshToken;
            _sharedPreferences.SetString(Constants.RefreshToken, refreshToken);
        }

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <returns>The user id.</returns>
        public string GetUserId()
        {
            // CanReadToken is false for a null, empty or malformed token, and the method then
            // returns null.
            if (jwtSecurityTokenHandler.CanReadToken(this.AuthToken))
            {
                // Takes the first "sub" (subject) claim, or null if the token has none.
                return jwtSecurityTokenHandler.ReadJwtToken(this.AuthToken).Claims
                    .Where(c => c.Type == "sub").Select(c => c.Value).FirstOrDefault();
            }
            return null;
        }

        public string CurrentUserEmail()
        {
            return CurrentUserInfo?.Email ?? "";
        }

        /// <summary>
        /// Sets the user info.
        /// </summary>
        /// <param name="info">Info.</param>
        public void SetUserInfo(T info)
        {
            CurrentUserInfo = info;
        }

        /// <summary>
        /// Gets the user info.
        /// </summary>
        /// <returns>The user info.</returns>
        public T GetUserInfo()
        {
            return CurrentUserInfo;
        }

        public async Task<T> FetchUserInfo(bool updateInService = true)
        {
            try
            {
                // Developer mode sends the request to the staging identity provider. The endpoint
                // is appended with no separator added, so the slash must be in one of the two
                // values.
                string baseUrl = (_authService.AuthConfig.IsDeveloperMode) ? _authService.AuthConfig.StagingIdentityProvider : _authService.AuthConfig.IdentityProvider;
                string url = baseUrl + _authService.AuthConfig.UserInfoEndpoint;
                var userInfo = await _authService.GetUserInfo<T>(AuthToken, url);

                // Passing false returns the profile without replacing CurrentUserInfo.
                if (updateInService)
                {
                    CurrentUserInfo = userInfo;
                }

                return userInfo;
            }
            catch (Exception ex)
            {
                // Only this exact message is turned into the localized unauthorized error; any
                // other failure is rethrown.
                if (ex.Message == "401 (Unauthorized)")
                {
                    throw new Exception(Locale.UnauthorizedUser);
                }
                throw ex;
            }
        }

        /// <summary>
        /// Clears RememberMe, the access token (which raises AuthTokenChanged) and the profile; the
        /// stored refresh token is left as it is.
        /// </summary>
        public Task Logout()
        {
            _sharedPreferences.SetBool(Constants.RememberMe, false);
            this.AuthToken = "";
            this.CurrentUserInfo = default(T);
            return Task.FromResult<bool>(true);
        }

        public async Task OnAuthenticationCompleted(OAuthToken token)
        {
            // Both tokens have to be stored before the fetch, because FetchUserInfo reads
            // AuthToken.
            this.SetAuthToken(token.AccessToken);
            this.SetRefreshToken(token.RefreshToken);
            await this.FetchUserInfo();
        }

        public async Task<OAuthToken> RefreshAccessToken()
        {
            // With no stored refresh token, the service is not called and null is returned.
            if (!string.IsNullOrEmpty(this.RefreshToken))
            {
                var tokenResponse = await _authService.RefreshAccessToken(this.RefreshToken, _endpointProvider.TokenEndpoint);

                // The refresh token is written before the access token, so when AuthTokenChanged
                // fires both new tokens are already stored.
                this.RefreshToken = tokenResponse.RefreshToken;
                this.AuthToken = tokenResponse.AccessToken;
                return tokenResponse;
            }

            return null;
        }
    }
}
