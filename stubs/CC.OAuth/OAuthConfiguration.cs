// A stand-in for the CC.OAuth library (OAuth client settings), not the real library.
namespace CC.OAuth.Authentication
{
    public class OAuthConfiguration
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
        public string ScopeGoogleHome { get; set; }
        public string UserScopes { get; set; }
        public string RedirectUri { get; set; }
        public string CallbackUri { get; set; }
        public string IdentityProvider { get; set; }
        public string StagingIdentityProvider { get; set; }
        public string AuthorizeEndpoint { get; set; }
        public string TokenEndpoint { get; set; }
        public string LoginMobileEndpoint { get; set; }
        public string LogoutEndpoint { get; set; }
        public string UserInfoEndpoint { get; set; }
        public bool UseNativeUI { get; set; }
        public bool IsDeveloperMode { get; set; }

        /// <summary>The identity provider in use: staging in developer mode, else live.</summary>
        public string CurrentIdentityProvider => IsDeveloperMode ? StagingIdentityProvider : IdentityProvider;

        public virtual void Refresh()
        {
        }
    }
}
