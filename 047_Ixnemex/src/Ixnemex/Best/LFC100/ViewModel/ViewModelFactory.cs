/*
 * Exposes the dialog view model as a property; each read calls GetUniqueInstance on SimpleIoc's
 * default container.
 */
using GalaSoft.MvvmLight.Ioc;
using Ixnemex.Best.Common.SimpleIoc;

namespace Ixnemex.Best.LFC100.ViewModel
{
    public class ViewModelFactory
    {
        public LfcFirmwareUpdateDialogViewModel ViewModel => SimpleIoc.Default.GetUniqueInstance<LfcFirmwareUpdateDialogViewModel>();
    }
}
