namespace teldetor.ViewModels
{
    /// <summary>
    /// Screen ids the platform screens navigate to by name.
    /// </summary>
    public static class RoutesFacades
    {
        public const int WIZARD_ACTIVATION_PRODUCT = (int)Screens.ProductActivationWizzard;
        public const int WIZARD_SCANNER = (int)Screens.ScanCompressorWizard;
        public const int HELP_ACTIVATION_PRODUCT = (int)Screens.ProductRegistrationInfo;
    }
}
