/*
 * Lets a view model open the password dialog or the simple firmware update dialog.
 */
namespace Ixnemex.Best.LFC.ViewModel;

public interface IView
{
  void ShowDeviceUpdatePasswordDialog(DeviceUpdatePasswordDialogViewModel viewModel);
  void ShowSimpleFirmwareUpdateDialog();
}
