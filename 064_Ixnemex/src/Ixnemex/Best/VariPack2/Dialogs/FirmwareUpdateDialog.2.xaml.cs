/*
 * Code-behind for the firmware update window: the constructor builds the XAML layout first and
 * then sets a new FirmwareUpdateDialogViewModel as DataContext, so the bindings resolve against
 * that view model.
 */
using System.Windows;
using System.Windows.Controls;
using Ixnemex.Best.VariPack2.Firmware;
using VARIPACK2 = Ixnemex.Best.VariPack2;
namespace Ixnemex.Best.VariPack2.Dialogs
{
    /// <summary>
    /// Interaction logic for FirmwareUpdateDialog.xaml
    /// </summary>
    public partial class FirmwareUpdateDialog : Window
    {
        public FirmwareUpdateDialog()
        {
            InitializeComponent();
            this.DataContext = new FirmwareUpdateDialogViewModel();
        }
    }
}
