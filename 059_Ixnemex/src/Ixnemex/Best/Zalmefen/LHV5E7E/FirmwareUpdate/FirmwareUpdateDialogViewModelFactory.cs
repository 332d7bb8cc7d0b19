/*
 * Creates a new FirmwareUpdateDialogViewModel on every read of ViewModelProvider, resolving its
 * constructor arguments from the Ioc.Default service provider.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    public static class FirmwareUpdateDialogViewModelFactory
    {
        public static FirmwareUpdateDialogViewModel ViewModelProvider
        {
            get
            {
                return ActivatorUtilities.CreateInstance<FirmwareUpdateDialogViewModel>(Ioc.Default);
            }
        }
    }
}
