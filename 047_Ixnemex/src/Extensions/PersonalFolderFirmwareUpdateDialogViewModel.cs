using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Extensions
{
    internal class PersonalFolderFirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        /// <summary>
        /// Firmware files go to the user's Personal (Documents) folder.
        /// </summary>
        private static string FirmwareTargetDir => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
    }
}
