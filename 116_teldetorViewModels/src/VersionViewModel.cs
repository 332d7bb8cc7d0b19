/*
 * Read-only settings row that shows the app version as its detail text.
 */
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class VersionViewModel : BaseMenuAppSettingsViewModel
    {
        /// <summary>
        /// Has no sections, no items and no own screen; the row only displays the version.
        /// </summary>
        public override int SectionsCount { get { return 0;} }
        public override int ItemsCount { get { return 0;} }
        public override string Title => Locale.Version;
        public override bool HasView { get { return false;} }
        public override string Detail => Version;
        public override bool UserInteractionEnabled { get { return true; } }
        /// <summary>
        /// Starts as "0.0.0" and is replaced in the constructor by the value from the version
        /// service.
        /// </summary>
        private string Version { get; set; } = "0.0.0";
        public VersionViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "Version";
            IconId = "VERSION_ICON_ID";
            Version = Factory.Version.GetCurrentVersion();
        }
    }
}
