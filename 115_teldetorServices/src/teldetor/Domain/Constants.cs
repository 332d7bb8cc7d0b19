namespace teldetor.Domain
{
    /// <summary>
    /// Shared preference keys, feature subjects, settings ids and wizard step indexes of the app.
    /// </summary>
    public static class Constants
    {
        // shared preference keys
        public const string AuthToken = "AUTH_TOKEN";
        public const string RefreshToken = "REFRESH_TOKEN";
        public const string RememberMe = "REMEMBER_ME";
        public const string DeveloperModeEnabled = "DEVELOPER_MODE_ENABLED";
        public const string Unit_System = "UNIT_SYSTEM";
        public const string vibrations_enabled = "VIBRATIONS_ENABLED";
        public const string demo_mode = "demo_mode";

        // feature subjects unlocked by code
        public const string Unlock_Feature = "UNLOCK_FEATURE";
        public const string SOLDETIX_Feature = "SOLDETIX";
        public const string Developer_Mode_Feature = "DEVMODE";

        // store names
        public const string best_android = "best_android";
        public const string best_ios = "best_ios";

        // settings item ids
        public const string DeveloperModeId = "DeveloperMode";
        public const string VibrationsId = "Vibrations";
        public const string DemoModeId = "DemoMode";

        // product activation wizard step indexes
        public const int COMPRESSOR_SERIAL_NUMBER_QR_STEP_INDEX = 0;
        public const int IQ_PRODUCT_SERIAL_NUMBER_QR_STEP_INDEX = 1;
        public const int COMPRESSOR_NAME_INDEX = 2;
        public const int SYSTEM_INFORMATION_INDEX = 3;

        // compressor scanner wizard step indexes (barcode, serial number, type)
        public const int COMPRESSOR_BARCODE_STEP_INDEX = 0;
        public const int COMPRESSOR_SERIAL_NUMBER_STEP_INDEX = 1;
    }
}
