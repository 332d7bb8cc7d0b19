namespace Lanvozo.Domain.Utils
{
    public static class Constants
    {
        public const string UnsupportedApiVersion = "UnsupportedApiVersion";
        public const string CultureId = "CultureId";
        public const string Language = "language";
        public const string ParameterId = "parameterId";
        public const string AlarmId = "alarmId";
    }

    /// <summary>
    /// Online state of one device from the device hub.
    /// </summary>
    public class DeviceStatusUpdateArgs
    {
        public int DeviceId { get; set; }
        public bool Online { get; set; }
    }

    /// <summary>
    /// A change of a user's device in a boundary from the device hub.
    /// </summary>
    public class UserDeviceUpdatedArgs
    {
        public int DeviceId { get; set; }
        public string EventType { get; set; }
        public object Diff { get; set; }
    }
}

namespace Lanvozo.Utils
{
    /// <summary>
    /// Wi-Fi state of the gateway (parameter Wifi.Status).
    /// </summary>
    public enum WiFiStatusEnum
    {
        Idle = 0,
        Connecting = 1,
        Connected = 2,
        WrongPassword = 3,
        NetworkNotFound = 4,
        Failed = 5,
    }
}

namespace Lanvozo.Exceptions
{
    public class NotFoundException : System.Exception
    {
        public NotFoundException() : base("Not found")
        {
        }
    }
}
