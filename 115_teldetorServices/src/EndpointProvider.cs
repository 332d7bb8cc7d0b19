/*
 * Supplies the URLs of the login, token, user info, API and logout services. They are built from
 * two base URLs that RefreshEndpoints takes from configuration: staging ones when the
 * developer-mode preference is set, live ones otherwise. The constructor calls RefreshEndpoints
 * once, and calling it again later switches the bases.
 */
using CALMENO.Mobile.Services;
using teldetor.Domain;
using System.Reactive.Subjects;

namespace teldetor.Services
{
    public class EndpointProvider : BaseService, IEndpointProvider
    {
        private string _baseApiUrl;
        private string _baseLoginUrl;


        public string BaseApiUrl => _baseApiUrl;
        public string BaseLoginUrl => _baseLoginUrl;
        /// <summary>
        /// Endpoints are concatenated on each read, so they follow the current bases; a login base
        /// of "B" gives "B/connect/authorize".
        /// </summary>
        public string LoginEndpoint => BaseLoginUrl + "/connect/authorize";
        public string UserInfoEndpoint => BaseLoginUrl + "/connect/userinfo";
        public string TokenEndpoint => BaseLoginUrl + "/connect/token";
        public string ActivateProductEndpoint => BaseApiUrl + "/api/soldetix/activate";
        public string GetProductsEndpoint=> BaseApiUrl + "/api/soldetix/activate/jobs/";
        public string UploadDatalogEndpoint => BaseApiUrl + "/api/projectfiles";
        public string LogoutEndpoint => BaseLoginUrl + "/account/logout";
        public string MqttEndpoint { private set; get; }


        public EndpointProvider(IServiceFactory factory) : base(factory) 
        {
            RefreshEndpoints();
        }

        public void RefreshEndpoints()
        {
            if (factory.SharedPreferences.BoolForKey(Constants.DeveloperModeEnabled))
            {
                _baseApiUrl = factory.Config.ApiService.StagingBaseUrl;
                _baseLoginUrl = factory.Config.AuthConfiguration.StagingIdentityProvider;

                // The early return keeps the live values from overwriting the staging ones.
                return;
            }

            _baseApiUrl = factory.Config.ApiService.LiveBaseUrl;
            _baseLoginUrl = factory.Config.AuthConfiguration.IdentityProvider;
        }
    }
}
