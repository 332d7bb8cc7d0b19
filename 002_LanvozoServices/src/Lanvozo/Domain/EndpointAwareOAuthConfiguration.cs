/*
 * Builds an OAuth configuration that mirrors the auth settings of the service factory's current
 * environment. The constructor calls Refresh, which copies each auth field and then runs the base
 * refresh. When the config or its current environment is missing, nothing is copied and the base
 * refresh is skipped.
 */
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using teldetor.Domain;
using teldetor.Services;

namespace Lanvozo.Domain
{
    public class EndpointAwareOAuthConfiguration : OAuthConfiguration
    {
        private readonly IServiceFactory _factory;

        /// <summary>
        /// Uses new rather than override, so code that holds the object as OAuthConfiguration reads
        /// the base member instead of this false.
        /// </summary>
        public new bool IsDeveloperMode => false;

        public EndpointAwareOAuthConfiguration(IServiceFactory factory)
        {
            _factory = factory;
            // This runs inside the constructor, so _factory must be assigned before it.
            Refresh();
        }

        public override void Refresh()
        {
            if (_factory.Config?.CurrentEnvironment == null || _factory.Config == null) return;
            CopyFrom(_factory.Config.CurrentEnvironment.AuthConfiguration);
            base.Refresh();
        }

        /// <summary>
        /// Copies the values as they stand at call time, so a later environment switch needs
        /// another Refresh.
        /// </summary>
        protected void CopyFrom(OAuthConfiguration authConfig)
        {
            ClientId = authConfig.ClientId;
            ClientSecret = authConfig.ClientSecret;
            Scope = authConfig.Scope;
            ScopeGoogleHome = authConfig.ScopeGoogleHome;
            UserScopes = authConfig.UserScopes;
            RedirectUri = authConfig.RedirectUri;
            CallbackUri = authConfig.CallbackUri;
            IdentityProvider = authConfig.IdentityProvider;
            StagingIdentityProvider = authConfig.IdentityProvider;
            AuthorizeEndpoint = authConfig.AuthorizeEndpoint;
            TokenEndpoint = authConfig.TokenEndpoint;
            LoginMobileEndpoint = authConfig.LoginMobileEndpoint;
            LogoutEndpoint = authConfig.LogoutEndpoint;
            UserInfoEndpoint = authConfig.UserInfoEndpoint;
            UseNativeUI = authConfig.UseNativeUI;
        }
    }
}
