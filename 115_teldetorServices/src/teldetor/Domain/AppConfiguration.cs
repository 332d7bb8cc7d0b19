using CC.OAuth.Authentication;

namespace teldetor.Domain
{
    /// <summary>
    /// The app configuration read from config.json.
    /// </summary>
    public class AppConfiguration
    {
        public string DatabaseName { get; set; }

        public bool ShowBetaLanguages { get; set; }

        public string AppCenterIdentifier { get; set; }

        public ApiServiceConfiguration ApiService { get; set; }

        public OAuthConfiguration AuthConfiguration { get; set; }

        public Theme Theme { get; set; } = new Theme();

        public BluetoothConfiguration Bluetooth { get; set; } = new BluetoothConfiguration();

        /// <summary>
        /// Bluetooth device classes accepted on devices without Bluetooth LE.
        /// </summary>
        public string[] SupportedBluetoothDevices { get; set; } = new string[] { };
    }

    /// <summary>
    /// Service UUIDs the Bluetooth feed scans for, and the characteristic the BLE data stream talks through.
    /// </summary>
    public class BluetoothConfiguration
    {
        public string[] ServiceUUIDs { get; set; } = new string[] { };

        public string CharacteristicUUID { get; set; }
    }

    /// <summary>
    /// Base addresses of the app's API server; AuthConfiguration holds the client used for API calls.
    /// </summary>
    public class ApiServiceConfiguration
    {
        public string LiveBaseUrl { get; set; }

        public string StagingBaseUrl { get; set; }

        public OAuthConfiguration AuthConfiguration { get; set; }
    }
}
