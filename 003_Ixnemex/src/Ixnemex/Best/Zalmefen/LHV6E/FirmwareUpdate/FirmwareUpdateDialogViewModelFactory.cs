/*
 * Provides the dialog's view model by calling GetUniqueInstance on the shared SimpleIoc container
 * each time the property is read.
 */
using Ixnemex.Best.Common.SimpleIoc;

namespace Ixnemex.Best.Zalmefen.LHV6E.FirmwareUpdate
{
    public static class FirmwareUpdateDialogViewModelFactory
    {
        public static FirmwareUpdateDialogViewModel ViewModelProvider
        {
            get { return SimpleIocExtension.GetUniqueInstance<FirmwareUpdateDialogViewModel>(SimpleIocExtension.SimpleIoc); }
        }
    }
}
