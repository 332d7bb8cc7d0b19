/*
 * Gives other code calls for dialogs, messages and progress display backed by WPF windows. Results
 * come back as return values (MessageBoxResult, bool?, a new name, a selected ConnectItem) or
 * through optional OK and cancel callbacks. ShowProgress hands back an IProgress<int> to report
 * through.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Core.Models;
using System;
using System.Windows;
using Microsoft.Win32;

namespace Ixnemex.Best.Common
{
  public enum ProgressIndication
  {
    BarOnly,
    BarAndFileSize
  }

  public interface IViewService
  {
    Window MainWindow
    {
      get; set;
    }
    event EventHandler<GrayOutEventArgs> GrayOutChanged;

    void InfoDialog(string caption, string message);

    MessageBoxResult MessageDialog(string caption, string message, MessageBoxButton buttons);

    IProgress<int> ShowProgress(
      bool visible,
      string? caption = null,
      bool indeterminate = true,
      long total = 0,
      ProgressIndication progressIndication = ProgressIndication.BarOnly,
      Action? cancelDelegate = null);

    void ShowUpdateBestDialog();

    string? ShowRenameDataLogDialog(string name);

    void ShowWinFormsDialog<T>(T dialog, Action<T>? onOkAction = null, Action<T>? onCancelAction = null)
      where T : CommonDialog;

    void ShowFileDialog<T>(T dialog, Action<T>? onOkAction = null, Action<T>? onCancelAction = null)
      where T : FileDialog;

    bool? ShowDialog(Type dialogType, Type? viewModel = null, MessageBase? message = null);

    /// <summary>
    /// A null literal passed as viewModel binds to the Type? overload above, since Type is the more
    /// specific conversion; an object-typed variable reaches this one.
    /// </summary>
    bool? ShowDialog(Type dialogType, object? viewModel = null, MessageBase? message = null);

    void ShowDialog<T>(MessageBase msg) where T : Window, new();

    void ShowDialog<TWindow, TViewModel>(MessageBase msg)
      where TWindow : Window, new();

    void ShowDetailsDialog(Window owner);

    void ShowAlarmTypeHelpDialog(AlarmType alarmType, AlarmSeverity? alarmSeverity = null);
    void ShowHelpDialog(string message);

    ConnectItem? ShowPortSelectionDialog(ViewModelBase? viewModel = null);
  }
}
