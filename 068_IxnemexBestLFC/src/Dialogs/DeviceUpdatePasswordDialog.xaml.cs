using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Ixnemex.Best.LFC.ViewModel;

namespace Ixnemex.Best.LFC.Dialogs;

/// <summary>
///   Device update password dialog.
/// </summary>
public partial class DeviceUpdatePasswordDialog : DeviceUpdatePasswordDialogViewModel.IView
{
  /// <summary>
  ///   Initializes a new instance of the <see cref="DeviceUpdatePasswordDialog" /> class.
  /// </summary>
  /// <param name="owner">Owner of the dialog.</param>
  /// <param name="viewModel">View model.</param>
  public DeviceUpdatePasswordDialog(Window? owner, DeviceUpdatePasswordDialogViewModel viewModel)
  {
    // Set before InitializeComponent so the owner applies from the first layout.
    this.Owner = owner;

    // The viewmodel might want to tell the view that something has changed.
    this.DataContext = viewModel;
    // The view model closes this dialog through the IView reference set here.
    viewModel.View = this;

    // Named elements such as PasswordInput and PasswordText are null until this call.
    this.InitializeComponent();
  }

  /// <summary>
  ///   Gets the view model bound as data context to the view.
  /// </summary>
  public DeviceUpdatePasswordDialogViewModel? ViewModel => this.DataContext as DeviceUpdatePasswordDialogViewModel;

  private void WindowEx_Closing(object sender, CancelEventArgs e)
  {
  }

  void DeviceUpdatePasswordDialogViewModel.IView.Close()
  {
    // Explicit interface member; this.Close() resolves to Window.Close, not back to itself.
    this.Close();
  }

  private void PasswordInput_OnPasswordChanged(object sender, RoutedEventArgs e)
  {
    // Every change, including clearing, overwrites the text field with the current password.
    this.PasswordText.Text = this.PasswordInput.Password;
  }
}
