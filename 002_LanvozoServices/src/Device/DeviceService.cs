/*
 * Calls the device REST backend to create, read, update and delete devices and to read or change
 * their parameters, alarms and page configuration. Create, update, delete and lookup by serial put
 * IBoundaryService.CurrentBoundaryId into the URL, so a boundary should be set first; while it is
 * 0 these calls target boundary 0. The device calls throw NoInternetException when the service is
 * unreachable, but the configuration, parameter and alarm calls skip that check. The
 * supported-features list is fetched once and then served from _customerProductInfoDtos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Lanvozo.Domain.DTO;
using Lanvozo.Domain.Entities;
using Lanvozo.Domain.Extensions.Device;
using Lanvozo.Domain.Utils;
using Lanvozo.Services.LanvozoUsers;
using Lanvozo.Services.Gateway;
using Lanvozo.Services.Boundary;
using teldetor.Services;
using Flurl.Http;
using teldetor.Domain.Exceptions;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Lanvozo.Services.Device
{
    public class DeviceService : IDeviceService
    {
        private readonly IServiceFactory _factory;
        private readonly ILanvozoUsersService _usersService;
        private readonly IGatewayService _gatewayService;
        private readonly IBoundaryService _boundaryService;
        /// <summary>
        /// Cache for GetSupportedFeatures, where null means not fetched yet. It is only ever set
        /// and never cleared, so server-side feature changes are not seen by this instance.
        /// </summary>
        private List<CustomerProductInfoDTO> _customerProductInfoDtos;

        public DeviceService(IServiceFactory factory, ILanvozoUsersService usersService, IGatewayService gatewayService, IBoundaryService boundaryService)
        {
            _factory = factory;
            _usersService = usersService;
            _gatewayService = gatewayService;
            _boundaryService = boundaryService;
        }

        public async Task<Domain.Entities.Device> CreateDevice(string deviceName, string serial, string address, teldetor.Domain.Product product)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }
            // BaseUtcOffset leaves out daylight saving time. For UTC+05:30 the hours are "5" and
            // the minutes 30, and for UTC-03:30 they are "-3" and -30.
            var offset = TimeZoneInfo.Local;
            var utcNow = DateTime.UtcNow;
            // Guid.Parse throws FormatException on a malformed product.ProductId before any
            // request is sent.
            var device = new Domain.Entities.Device
            {
                SerialNumber = serial,
                DeviceName = deviceName,
                DeviceAddress = address,
                GatewayId = _gatewayService.GatewayId,
                IsEnable = true,
                ProductId = Guid.Parse(product.ProductId),
                ProductName = product.ProductName,
                CreatedBy = _usersService.CurrentUserEmail(),
                CreatedDate = utcNow,
                ModifiedDate = utcNow,
                ModifiedBy = _usersService.CurrentUserEmail(),
                CommunicationTypeId = product.CommunicationTypeId,
                CommunicationTypeName = product.CommunicationTypeName,
                ClientTimeZoneOffset = offset.BaseUtcOffset.Hours.ToString(),
                ClientTimezoneOffsetMinutes = offset.BaseUtcOffset.Minutes,
            };

            // Returns the device deserialized from the response body, not the object built above.
            return await ($"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/CreateAndGetDevice/{_boundaryService.CurrentBoundaryId}")
                .WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .PostJsonAsync(device).ReceiveJson<Domain.Entities.Device>();
        }

        public async Task<Domain.Entities.Device> GetDeviceBySerialNumber(string serialNumber)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }
            // Fetches every device in the current boundary and does the serial match on the
            // client.
            var result = await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/{_boundaryService.CurrentBoundaryId}"
                .WithOAuthBearerToken(_usersService.AuthToken)
                .GetJsonAsync<IEnumerable<DeviceDTO>>();

            // SingleOrDefault throws InvalidOperationException if two devices share the serial
            // number; no match or a null body gives null.
            return result?.SingleOrDefault(dev => dev.SerialNumber == serialNumber)?.ToDevice();
        }

        public async Task<Domain.Entities.Device> GetDeviceById(int deviceId)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }
            // Looks the device up by id alone, without the current boundary.
            return await ($"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/GetDevice/{deviceId}").WithOAuthBearerToken(_usersService.AuthToken)
                .GetJsonAsync<Domain.Entities.Device>();
        }

        public async Task<Domain.Entities.Device> UpdateDevice(Domain.Entities.Device device)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            return await ($"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/UpdateAndGetDevice/{_boundaryService.CurrentBoundaryId}").WithLanvozoConfig(_usersService.AuthToken, _factory.Config).PutJsonAsync(device).ReceiveJson<Domain.Entities.Device>();
        }

        public async Task<List<Domain.Entities.Device>> GetAllDevicesInBoundary(int boundaryId)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            // Uses the boundaryId argument instead of CurrentBoundaryId, so the caller may pick
            // any boundary.
            return await
                ($"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/{boundaryId}").WithOAuthBearerToken(_usersService.AuthToken)
                    .GetJsonAsync<List<Domain.Entities.Device>>();
        }

        public async Task<bool> IsDeviceFeatureSupported(string productId, string feature)
        {
            // ConfigureAwait(false) lets the rest of the method run off the caller's
            // synchronization context.
            var featureAndDevices = await GetSupportedFeatures().ConfigureAwait(false);

            // The cached product ids are compared with productId in upper case, so they must be
            // stored in upper case to match, and a null productId throws NullReferenceException.
            return featureAndDevices.Any(x =>
                x.ProductId == productId.ToUpper() && x.SupportedFeatures.Contains(feature));
        }

        public async Task<bool> DeleteDevice(Domain.Entities.Device device)
        {
            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }

            var offset = TimeZoneInfo.Local;
            // The URL carries the device id, boundary id and base UTC offset, for example
            // Device/12/3/-3/-30 for device 12 in boundary 3 at UTC-03:30; the result is true for
            // a 2xx status.
            return (await $"{_factory.Config.CurrentEnvironment.BaseUrl}/Device/{device.DeviceId}/{_boundaryService.CurrentBoundaryId}/{offset.BaseUtcOffset.Hours.ToString()}/{offset.BaseUtcOffset.Minutes}"
                .WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .DeleteAsync()).IsSuccessStatusCode;
        }

        private async Task<List<CustomerProductInfoDTO>> GetSupportedFeatures()
        {
            // A cached list is returned with no reachability check and no request.
            if (_customerProductInfoDtos != null) return _customerProductInfoDtos;

            if (!_factory.Reachability.IsServiceReachable)
            {
                throw new NoInternetException();
            }
            var supportedFeatures =
                await
                    ($"{_factory.Config.CurrentEnvironment.BaseUrl}/DeviceData/GetSupportedFeatures").WithOAuthBearerToken(_usersService.AuthToken)
                        .GetJsonAsync<List<CustomerProductInfoDTO>>();

            // A null body is stored as null, so the next call fetches again.
            this._customerProductInfoDtos = supportedFeatures;

            return _customerProductInfoDtos;
        }

        public async Task<MobilePageConfigurationDTO> GetConfiguration(int deviceId)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/GoogleHome/get-device-configuration/{deviceId}";
            // Stored culture preference (the app's preferences: Xamarin.Essentials' Preferences throws off-device), else the thread culture, cut to its language part:
            // "de-AT" becomes "de". An empty culture name gives an empty language.
            var language = (_factory.SharedPreferences.StringForKey(Constants.CultureId) ?? System.Threading.Thread.CurrentThread.CurrentCulture.Name).Split('-')[0];
            // The language goes into a query parameter named by Constants.Language, and the body
            // is read as text and deserialized with Newtonsoft.Json, so an empty body gives null.
            var json = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .SetQueryParam(Constants.Language, language).GetStringAsync();

            var MobilePageConfigurationDTO = JsonConvert.DeserializeObject<MobilePageConfigurationDTO>(json);
            return MobilePageConfigurationDTO;
        }

        public async Task<ParameterDTO> GetParameter(int deviceId, string parameterId)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/GoogleHome/get-device-parameter/{deviceId}";
            // Same pattern as GetConfiguration, with the parameter id as the only query value and
            // no language.
            var json = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .SetQueryParam(Constants.ParameterId, parameterId).GetStringAsync();

            var parameterDTO = JsonConvert.DeserializeObject<ParameterDTO>(json);
            return parameterDTO;
        }

        public async Task<bool> UpdateDeviceParameter(DeviceParameterDTO deviceParameter)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/GoogleHome/update-device-parameter";
            var response = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .PostJsonAsync(deviceParameter);

            // The body must read true or false in any letter case, with surrounding whitespace
            // allowed. Anything else, such as the JSON string "true" with its quotes, parses as
            // false, and isSuccessful is not used.
            var isSuccessful = bool.TryParse(response.Content.ReadAsStringAsync().Result, out bool success);
            return success;
        }

        public async Task<MobilePageConfigurationDTO> GetAlarmDetails(int deviceId, string alarmId)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/DeviceData/GetAlarmDetails/{deviceId}";
            // Same language rule as GetConfiguration; the alarm id and the language both go into
            // the query string.
            var language = (_factory.SharedPreferences.StringForKey(Constants.CultureId) ?? System.Threading.Thread.CurrentThread.CurrentCulture.Name).Split('-')[0];
            var json = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                                .SetQueryParam(Constants.AlarmId, alarmId)
                                .SetQueryParam(Constants.Language, language)
                                .GetStringAsync();

            var dictionary = JsonConvert.DeserializeObject<MobilePageConfigurationDTO>(json);
            return dictionary;
        }

        public async Task<MobilePageConfigurationDTO> GetParameterDetails(int deviceId, string parameterId)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/DeviceData/GetParameterDetails/{deviceId}";
            // Same as GetAlarmDetails, with the parameter id in place of the alarm id.
            var language = (_factory.SharedPreferences.StringForKey(Constants.CultureId) ?? System.Threading.Thread.CurrentThread.CurrentCulture.Name).Split('-')[0];
            var json = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                                .SetQueryParam(Constants.ParameterId, parameterId)
                                .SetQueryParam(Constants.Language, language)
                                .GetStringAsync();

            var dictionary = JsonConvert.DeserializeObject<MobilePageConfigurationDTO>(json);
            return dictionary;
        }

        public async Task<HttpStatusCode> ClearAlarm(int deviceId, string alarmId)
        {
            var url = $"{_factory.Config.CurrentEnvironment.BaseUrl}/DeviceData/ClearAlarm/{deviceId}";
            // The empty string is serialized as JSON, so the request body is the two characters
            // "".
            var response = await url.WithLanvozoConfig(_usersService.AuthToken, _factory.Config)
                .SetQueryParam(Constants.AlarmId, alarmId)
                .PostJsonAsync("");

            // Hands the raw status code back to the caller instead of turning it into a bool as
            // DeleteDevice does.
            return (HttpStatusCode)response.StatusCode;
        }
    }
}
