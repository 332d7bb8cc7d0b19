using System;
using Flurl.Http;
using Ixnemex.Common.Functional;
using Lanvozo.Domain.DTO;
using teldetor.Domain;

namespace Lanvozo.Domain.Extensions
{
    public static class FlurlExtensions
    {
        /// <summary>
        /// A backend request with the bearer token and, where the configuration names one, the
        /// API version header.
        /// </summary>
        public static IFlurlRequest WithLanvozoConfig(this string url, string token, AppConfiguration config)
        {
            var request = url.WithOAuthBearerToken(token);
            if (!string.IsNullOrEmpty(config?.ApiVersion))
                request = request.WithHeader("api-version", config.ApiVersion);
            return request;
        }
    }

    public static class UtilExtensions
    {
        /// <summary>
        /// The value of a read; a failed read throws its error.
        /// </summary>
        public static T ToValue<T>(Result<T> result)
        {
            return result.Match(value => value, error => throw error);
        }

        /// <summary>
        /// Runs the action with the value of a successful read; a failed read is skipped.
        /// </summary>
        public static void Match<T>(this Result<T> result, Action<T> ok)
        {
            result.Match(ok, error => { });
        }
    }
}

namespace Lanvozo.Domain.Extensions.Device
{
    public static class DeviceExtensions
    {
        public static Entities.Device ToDevice(this DeviceDTO dto)
        {
            return new Entities.Device
            {
                DeviceId = dto.DeviceId,
                SerialNumber = dto.SerialNumber,
                DeviceName = dto.DeviceName,
                DeviceAddress = dto.DeviceAddress,
                GatewayId = dto.GatewayId,
                IsEnable = dto.IsEnable,
                ProductId = dto.ProductId,
                ProductName = dto.ProductName,
                CommunicationTypeId = dto.CommunicationTypeId,
                CommunicationTypeName = dto.CommunicationTypeName,
            };
        }
    }
}

namespace Lanvozo.Services
{
    /// <summary>
    /// Brings FlurlExtensions.WithLanvozoConfig into reach of the services.
    /// </summary>
    public static class LanvozoFlurlExtensions
    {
        public static IFlurlRequest WithLanvozoConfig(this string url, string token, AppConfiguration config)
            => Lanvozo.Domain.Extensions.FlurlExtensions.WithLanvozoConfig(url, token, config);
    }
}
