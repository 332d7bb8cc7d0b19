namespace teldetor.Domain
{
    /// <summary>
    /// Colours of the app screens ("#RRGGBB"), read with the rest of config.json; the values here
    /// stand until the configuration sets them.
    /// </summary>
    public class Theme
    {
        public string alarms_fault { get; set; } = "#808080";

        public string bottom_alert_fail { get; set; } = "#808080";

        public string bottom_alert_success { get; set; } = "#808080";

        public string card_disconnected_unexpectedly { get; set; } = "#808080";

        public string compressor_running { get; set; } = "#808080";

        public string compressor_stopped { get; set; } = "#808080";

        public string connect_button_background { get; set; } = "#808080";

        public string connect_button_icon { get; set; } = "#808080";

        public string connect_button_text { get; set; } = "#FFFFFF";

        public string connection_header_connected { get; set; } = "#808080";

        public string connection_header_disconnected { get; set; } = "#808080";

        public string datalog_tab_notSelected { get; set; } = "#808080";

        public string datalog_tab_selected { get; set; } = "#808080";

        public string device_settings_header_icon { get; set; } = "#808080";

        public string disconnect_button_background { get; set; } = "#808080";

        public string disconnect_button_icon { get; set; } = "#808080";

        public string disconnect_button_text { get; set; } = "#FFFFFF";

        public string header_section_arrow { get; set; } = "#808080";

        public string login_box_background { get; set; } = "#808080";

        public string login_box_text { get; set; } = "#FFFFFF";

        public string master_details_icons { get; set; } = "#808080";

        public string navbar { get; set; } = "#808080";

        public string navbar_icons { get; set; } = "#FFFFFF";

        public string navbar_text { get; set; } = "#FFFFFF";

        public string trying_to_reconnect_background { get; set; } = "#808080";

        public string wizard_navigation_bar { get; set; } = "#808080";
    }
}
