/*
 * Exposes the firmware update view model as a static property that calls GetUniqueInstance on the
 * default SimpleIoc container on every read.
 */
using GalaSoft.MvvmLight.Ioc;
using Ixnemex.Best.Common.SimpleIoc;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    public static class FirmwareUpdateDialogViewModelFactory
    {
        public static FirmwareUpdateDialogViewModel ViewModelProvider
        {
            get
            {
                return SimpleIoc.Default.GetUniqueInstance<FirmwareUpdateDialogViewModel>();
            }
        }
    }
}
