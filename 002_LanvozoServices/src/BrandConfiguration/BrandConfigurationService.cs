/*
 * Answers brand and product questions for the app. IsTordalioBrand compares the configured
 * application title, and GetProductByCustomer fetches a customer's product from the backend with
 * the user's bearer token, throwing NoInternetException when the service is unreachable.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using teldetor.Domain;
using teldetor.Domain.Exceptions;
using teldetor.Services;
using Flurl.Http;
using Lanvozo.Services.LanvozoUsers;

namespace Lanvozo.Services.BrandConfiguration
{
    [ExcludeFromCodeCoverage]
    public class BrandConfigurationService : IBrandConfigurationService
    {
        private readonly IServiceFactory _serviceFactory;
        private readonly ILanvozoUsersService _usersService;

        public BrandConfigurationService(IServiceFactory serviceFactory, ILanvozoUsersService usersService)
        {
            _serviceFactory = serviceFactory;
            _usersService = usersService;
        }

        public bool IsTordalioBrand()
        {
            // An exact, case-sensitive match, so any other title, including null, gives false.
            return _serviceFactory.Config.ApplicationTitle == "Tordalio";
        }

        /// <summary>
        /// Get the product associated with a customer
        /// </summary>
        /// <param name="uuid">User Customer UUID</param>
        public async Task<Product> GetProductByCustomer(string uuid)
        {
            if (!_serviceFactory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // The uuid is concatenated unchanged as the last path segment of the request URL.
            return await ($"{_serviceFactory.Config.CurrentEnvironment.BaseUrl}/DeviceData/GetCustomerProductInfo/" + uuid)
                .WithOAuthBearerToken(_usersService.AuthToken).GetJsonAsync<Product>();
        }
    }
}
