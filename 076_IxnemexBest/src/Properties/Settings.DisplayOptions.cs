namespace Ixnemex.Best.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>The product logo shown by the main window; empty for the default logo.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductLogo
        {
            get
            {
                return ((string)(this["ProductLogo"]));
            }
            set
            {
                this["ProductLogo"] = value;
            }
        }

        /// <summary>Shows the configuration view's warning bar whenever parameters differ.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AlwaysShowWarningBar
        {
            get
            {
                return ((bool)(this["AlwaysShowWarningBar"]));
            }
            set
            {
                this["AlwaysShowWarningBar"] = value;
            }
        }
    }
}
