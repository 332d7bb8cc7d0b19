using System;
using System.Collections.Generic;

namespace Lanvozo.Domain.DTO
{
    /// <summary>
    /// Link of a user to a device (claim type 3 gives installer rights).
    /// </summary>
    public class UserDeviceDTO
    {
        public string UserId { get; set; }
        public int DeviceId { get; set; }
        public bool DeviceNotification { get; set; }
        public int DeviceClaimTypeId { get; set; }
        public string ClientTimeZoneOffset { get; set; }
        public int ClientTimezoneOffsetMinutes { get; set; }
    }

    /// <summary>
    /// A device as listed per boundary.
    /// </summary>
    public class DeviceDTO
    {
        public int DeviceId { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
        public string DeviceAddress { get; set; }
        public int GatewayId { get; set; }
        public bool IsEnable { get; set; }
        public Guid ProductId { get; set; }
        public string ProductName { get; set; }
        public int CommunicationTypeId { get; set; }
        public string CommunicationTypeName { get; set; }
    }

    /// <summary>
    /// The features a product supports.
    /// </summary>
    public class CustomerProductInfoDTO
    {
        public string ProductId { get; set; }
        public List<string> SupportedFeatures { get; set; } = new List<string>();
    }

    /// <summary>
    /// A page configuration (device pages, alarm and parameter details) as the backend sends it:
    /// its fields by name.
    /// </summary>
    public class MobilePageConfigurationDTO : Dictionary<string, object>
    {
    }

    /// <summary>
    /// One device parameter as read from the backend.
    /// </summary>
    public class ParameterDTO
    {
        public string ParameterId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Unit { get; set; }
    }

    /// <summary>
    /// A parameter value to write to a device.
    /// </summary>
    public class DeviceParameterDTO
    {
        public int DeviceId { get; set; }
        public string ParameterId { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Firmware state of a gateway: the available firmware and whether it is newer.
    /// </summary>
    public class FirmwareInfoDTO
    {
        public int GatewayId { get; set; }
        public string FirmwareId { get; set; }
        public string Version { get; set; }
        public bool IsUpdateAvailable { get; set; }
    }

    /// <summary>
    /// Error body of the backend's API versioning, e.g. code "UnsupportedApiVersion".
    /// </summary>
    public class ApiVersionError
    {
        public ApiError Error { get; set; }
    }

    public class ApiError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
