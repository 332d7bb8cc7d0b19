/*
 * Firmware update dialog that differs from the simple base dialog only in where firmware is looked
 * for: the constructor runs the base setup, then points FirmwareDirectory at the current user's
 * personal folder.
 */
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Extensions
{
    internal class PersonalFolderFirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        public PersonalFolderFirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectManager,
            Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, Ixnemex.Best.Common.ILanguageService languageService)
            : base(dataService, projectManager, extensionManager, languageService)
        {
            FirmwareDirectory = FirmwareTargetDir;
        }

        /// <summary>
        /// Resolved on each read through Environment.GetFolderPath, but read just once, in the
        /// constructor.
        /// </summary>
        private static string FirmwareTargetDir => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
    }
}
