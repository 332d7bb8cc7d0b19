using System;
using CC.OAuth.Authentication;
using SQLite;

namespace Lanvozo.Domain.Entities
{
    /// <summary>
    /// A device registered in a boundary on the backend.
    /// </summary>
    public class Device
    {
        public int DeviceId { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
        public string DeviceAddress { get; set; }
        public int GatewayId { get; set; }
        public bool IsEnable { get; set; }
        public Guid ProductId { get; set; }
        public string ProductName { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int CommunicationTypeId { get; set; }
        public string CommunicationTypeName { get; set; }
        public string ClientTimeZoneOffset { get; set; }
        public int ClientTimezoneOffsetMinutes { get; set; }
    }

    /// <summary>
    /// A boundary (site) of a customer; the Google Home boundary has CustomerId "Lanvozo".
    /// </summary>
    public class Boundary
    {
        public int BoundaryId { get; set; }
        public string BoundaryName { get; set; }
        public string CustomerId { get; set; }
        public string CreatedBy { get; set; }
    }

    /// <summary>
    /// A gateway as created and stored on the backend.
    /// </summary>
    public class RegisteredGateway
    {
        public int GatewayId { get; set; }
        public string GatewayName { get; set; }
        public string GatewayMac { get; set; }
        public bool IsEnable { get; set; }
        public int BoundaryId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public int TimezoneInformationId { get; set; }
        public string TimeZoneName { get; set; }
        public string ClientTimezoneOffset { get; set; }
        public int ClientTimezoneOffsetMinutes { get; set; }
        public string Customer { get; set; }
    }

    /// <summary>
    /// A gateway of a boundary as listed by the backend.
    /// </summary>
    public class GatewayDTO
    {
        public int GatewayId { get; set; }
        public string GatewayName { get; set; }
        public string GatewayMac { get; set; }
        public int BoundaryId { get; set; }
        public bool IsEnable { get; set; }
    }

    /// <summary>
    /// A device kept in the local database.
    /// </summary>
    public class RegisteredDevice
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int DeviceId { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
    }

    /// <summary>
    /// The signed-in user's profile.
    /// </summary>
    public class LanvozoUserInfo : OAuthBaseUserInfo
    {
    }

    /// <summary>
    /// Firmware of a gateway: version text, hardware type and application id.
    /// </summary>
    public class FirmwareInfo
    {
        public string Version { get; set; }
        public int HWID { get; set; }
        public int SWID { get; set; }
    }
}
