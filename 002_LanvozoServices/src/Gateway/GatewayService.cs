/*
 * Wraps the backend's gateway endpoints: create, fetch one or a boundary's list, update and
 * delete. Each method checks reachability first and throws NoInternetException before any request
 * is sent. It then calls a URL built from the current environment's base URL. CreateGateway also
 * stores the created gateway's id in GatewayId. The two GET methods attach only the bearer token,
 * while the others use WithLanvozoConfig.
 */
using Lanvozo.Domain.Entities;
using Lanvozo.Services.Boundary;
using teldetor.Domain.Exceptions;
using teldetor.Services;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Flurl.Http;
using Lanvozo.Services.LanvozoUsers;

namespace Lanvozo.Services.Gateway
{
    public class GatewayService : IGatewayService
    {
        /// <summary>
        /// Set by CreateGateway from the server's reply; no other method here reads or changes it.
        /// </summary>
        public int GatewayId { get; set; }

        private readonly IServiceFactory _factory;
        private readonly ILanvozoUsersService _usersService;
        private readonly IBoundaryService _boundaryService;

        public GatewayService(IServiceFactory factory, ILanvozoUsersService usersService,
            IBoundaryService boundaryService)
        {
            _factory = factory;
            _usersService = usersService;
            _boundaryService = boundaryService;
        }

        public async Task<RegisteredGateway> CreateGateway(string gatewayName, string customer)
        {
            if (!_factory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            var timeZone = TimeZoneInfo.Local;
            // GatewayMac is a fresh GUID without dashes, 32 hex characters. The offset comes from
            // BaseUtcOffset, which ignores daylight saving, split into signed hours and minutes,
            // e.g. UTC-03:30 gives "-3" and -30.
            var gateway = new RegisteredGateway
            {
                GatewayName = gatewayName,
                GatewayMac = Guid.NewGuid().ToString().Replace("-", ""),
                IsEnable = true,
                BoundaryId = _boundaryService.CurrentBoundaryId,
                CreatedDate = DateTime.UtcNow,
                CreatedBy = _usersService.CurrentUserEmail(),
                TimezoneInformationId = 0,
                TimeZoneName = timeZone.Id,
                ClientTimezoneOffset = timeZone.BaseUtcOffset.Hours.ToString(),
                ClientTimezoneOffsetMinutes = timeZone.BaseUtcOffset.Minutes,
                Customer = customer
            };

            var response = await (_factory.Config.CurrentEnvironment.BaseUrl + "/Gateway/CreateAndGet")
                .WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .PostJsonAsync(gateway)
                .ReceiveJson<RegisteredGateway>();

            // A null reply leaves GatewayId unchanged.
            if (response == null)
                return null;

            GatewayId = response.GatewayId;
            return response;
        }

        public async Task<RegisteredGateway> GetGateway(int gatewayId, int boundaryId)
        {
            if (!_factory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            var gateway = await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Gateway/{gatewayId}/{boundaryId}"
                .WithOAuthBearerToken(_usersService.AuthToken)
                .GetJsonAsync<RegisteredGateway>();

            return gateway;
        }

        public async Task<bool> UpdateGateway(RegisteredGateway gateway)
        {
            if (!_factory.Reachability.IsServiceReachable)
                throw new NoInternetException();

            // Returns the boolean the server sends back, not the HTTP status.
            var success = await (_factory.Config.CurrentEnvironment.BaseUrl + "/Gateway")
            .WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
            .PutJsonAsync(gateway)
            .ReceiveJson<bool>();

            return success;
        }

        public async Task<bool> DeleteGateway(int gatewayId)
        {
            if (!_factory.Reachability.IsServiceReachable)
                throw new NoInternetException();

            var timeZone = TimeZoneInfo.Local;
            // The local base offset goes into the path in the same hours-and-minutes form used at
            // creation.
            var response = await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Gateway/{gatewayId}/{timeZone.BaseUtcOffset.Hours.ToString()}/{timeZone.BaseUtcOffset.Minutes}"
            .WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
            .DeleteAsync();

            // The result reflects the HTTP status only; no body is read.
            return response.IsSuccessStatusCode;
        }


        public async Task<List<GatewayDTO>> GetGateways(int boundaryId)
        {
            if (!_factory.Reachability.IsServiceReachable)
                throw new NoInternetException();

            var gateways = await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Gateway/{boundaryId}"
                .WithOAuthBearerToken(_usersService.AuthToken)
                .GetJsonAsync<List<GatewayDTO>>();

            return gateways;
        }
    }
}
