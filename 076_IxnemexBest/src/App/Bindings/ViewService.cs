/*
 * Opens WPF dialogs, message boxes, file dialogs and progress indication for view models, with the
 * main window as owner. Most dialog paths wrap the modal ShowDialog call in the main view model's
 * GrayOutScope. Setting MainWindow subscribes to that view model's PropertyChanged, so GrayOut
 * changes are passed on through GrayOutChanged. MainWindow must be set, with a MainViewViewModel
 * as its DataContext, before any member that reads ViewModel runs, because that property casts the
 * DataContext. Dialog windows and view models are built with ActivatorUtilities from Ioc.Default,
 * and help dialogs get their content from WeakReferenceMessenger messages sent before they open.
 */
#pragma warning disable VSTHRD100, VSTHRD105

namespace App.Bindings
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows;
    using CommunityToolkit.Mvvm.DependencyInjection;
    using CommunityToolkit.Mvvm.Messaging;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.Win32;
    using Ixnemex.Best.Common;
    using Ixnemex.Common.Logging;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.Services;
    using Ixnemex.Best.Common.UI.Dialogs;
    using Ixnemex.Best.Common.UI.Messages;
    using Ixnemex.Best.Common.UI.ViewModels;
    using Ixnemex.Best.Dialogs;
    using Ixnemex.Best.ViewModel;
    using Ixnemex.Best.ViewModel.Dialogs;
    using Ixnemex.Core.Models;

    /// <summary>
    /// A dialog service which is able to adjust the main view's gray out unified in a <see cref="GrayOutScope"/>.
    /// </summary>
    [Export(typeof(IViewService))]
    internal sealed class ViewService : IViewService
    {
        /// <summary>Token of the message that shows the main view.</summary>
        public const string ShowMainViewMessageToken = nameof(ShowMainViewMessageToken);

        private static readonly ILogger Log = ApplicationLogging.CreateLogger<ViewService>();
        /// <summary>
        /// Backing field for MainWindow; it is assigned only through the property setter, which
        /// also hooks the gray-out relay.
        /// </summary>
        private Window mMainWindow;

        public ViewService()
        {
        }

        public Window MainWindow
        {
            get => mMainWindow;
            set
            {
                mMainWindow = value;

                // Local handler that turns GrayOut property changes on the main view model into
                // GrayOutChanged events, carrying the current GrayOut value.
                void OnViewModelOnPropertyChanged(object d, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == nameof(ViewModel.GrayOut))
                    {
                        Log.LogDebug("Gray Out: {grayOut}", ViewModel.GrayOut);
                        GrayOutChanged?.Invoke(this, new GrayOutEventArgs(ViewModel.GrayOut));
                    }
                }

                // A window with a null DataContext gets no subscription, so GrayOutChanged never
                // fires for it.
                if (ViewModel is not null)
                {
                    ViewModel.PropertyChanged += OnViewModelOnPropertyChanged;
                }
            }
        }

        public event EventHandler<GrayOutEventArgs> GrayOutChanged;

        /// <summary>
        /// The view model of the <see cref="MainWindow"/>.
        /// </summary>
        private MainViewViewModel ViewModel => (MainViewViewModel)MainWindow.DataContext;

        public void InfoDialog(string caption, string message) => _ = MessageDialog(caption, message, MessageBoxButton.OK);

        public MessageBoxResult MessageDialog(string caption, string message, MessageBoxButton buttons)
        {
            // The callback writes into this local, so the returned value is only set if
            // InvokeOnDispatcher has run the dialog before it returns; otherwise the caller gets
            // None.
            MessageBoxResult result = MessageBoxResult.None;
            ApplicationHelper.InvokeOnDispatcher(
                () => OpenMessageDialog(
                    new MessageDialogMessage(caption, message, buttons, r => result = r)));
            return result;
        }

        public void ShowAlarmTypeHelpDialog(AlarmType alarmType, AlarmSeverity? alarmSeverity)
        {
            var msg = new AlarmDialogMessage(alarmType, alarmSeverity);
            var helpDialog = new HelpDialog
            {
                Owner = MainWindow
            };

            using (ViewModel.GrayOutScope())
            {
                // The message goes out with an empty-string token after the dialog exists and
                // before ShowDialog blocks. Any recipient registered under that token receives the
                // alarm data before the modal loop starts.
                _ = WeakReferenceMessenger.Default.Send(msg, string.Empty);
                _ = helpDialog.ShowDialog();
            }
        }

        public void ShowHelpDialog(string message)
        {
            var msg = new HelpDialogMessage(message);
            var dialog = new HelpDialog
            {
                Owner = MainWindow
            };

            using (ViewModel.GrayOutScope())
            {
                // Same order as the alarm help dialog: send the help text first, then block on the
                // modal window.
                _ = WeakReferenceMessenger.Default.Send(msg, string.Empty);
                _ = dialog.ShowDialog();
            }
        }

        /// <inheritdoc cref="ShowDialog(Type, Type, MessageBase)" />
        public void ShowDialog<T>(MessageBase msg) where T : Window, new()
        {
            // Casting null to Type selects the Type overload, so no view model is created and the
            // window keeps whatever DataContext it sets itself.
            _ = ShowDialog(typeof(T), (Type)null, msg);
        }

        public void ShowDetailsDialog(Window owner)
        {
            // The view model is built from Ioc.Default, which resolves its constructor arguments.
            // This dialog is shown without a gray-out scope.
            dynamic viewModel = ActivatorUtilities.CreateInstance(
                Ioc.Default,
                typeof(Ixnemex.Best.Common.UI.ViewModels.Dialogs.DifferencesDetailsDialogViewModel));

            var dialog = new DifferenceDetailsDialog
            {
                Owner = owner ?? MainWindow,
                DataContext = viewModel
            };

            _ = dialog.ShowDialog();
        }

        /// <seealso cref="ShowDialog(System.Type,object,Ixnemex.Best.Common.Models.MessageBase)"/>
        public bool? ShowDialog(Type dialogType, Type viewModel = null, MessageBase message = null)
        {
            object vm = null;
            if (viewModel != null)
            {
                // ActivatorUtilities resolves the view model's constructor parameters from the
                // services registered in Ioc.Default.
                vm = ActivatorUtilities.CreateInstance(Ioc.Default, viewModel);
            }

            // vm is typed object, so this call resolves to the overload that takes an already
            // built view model.
            return ShowDialog(dialogType, vm, message);
        }

        /// <inheritdoc cref="ShowDialog(Type,Type,MessageBase)" />
        public void ShowDialog<TWindow, TViewModel>(MessageBase msg) where TWindow : Window, new()
        {
            _ = ShowDialog(typeof(TWindow), typeof(TViewModel), msg);
        }

        /// <summary>Opens a window (<c>dialogToOpen</c>) as a modal dialog</summary>
        /// <param name="dialogType">The window which shall be opened</param>
        /// <param name="viewModel">View model to be bound to the window</param>
        /// <param name="message">Optional message in case <paramref name="viewModel"/> is inherited from <see cref="MessageInitiatedViewModel"/></param>
        /// <returns>The dialog result (True=Ok, False=Cancel, Null=X)</returns>
        public bool? ShowDialog(Type dialogType, object viewModel = null, MessageBase message = null)
        {
            // Only a MessageInitiatedViewModel receives the message. Other view models, and null,
            // ignore it. The assignment happens before the window is created, so the message is
            // already set when the view model is bound.
            switch (viewModel)
            {
                case MessageInitiatedViewModel vm:
                    vm.Message = message;
                    break;
            }

            using (ViewModel.GrayOutScope())
            {
                // The window itself also comes from the container, so its constructor dependencies
                // are injected.
                var window = (Window)ActivatorUtilities.CreateInstance(
                    Ioc.Default,
                    dialogType);
                window.Owner = MainWindow;
                // With no view model given, the window's own DataContext is left in place.
                if (viewModel != null)
                {
                    window.DataContext = viewModel;
                }

                // Returning inside the using block disposes the gray-out scope only after the
                // modal dialog has closed.
                return window.ShowDialog();
            }
        }

        /// <summary>
        ///     Shows the port selection dialog.
        /// </summary>
        /// <param name="customViewModel">A different view model instance if required.</param>
        /// <returns>The id of the chosen port.</returns>
        public ConnectItem? ShowPortSelectionDialog(ViewModelBase customViewModel = null)
        {
            // A custom view model that is not a ConnectDialogViewModel is ignored, and a fresh one
            // is created instead.
            var viewModel = customViewModel as ConnectDialogViewModel
                            ?? ActivatorUtilities.CreateInstance<ConnectDialogViewModel>(Ioc.Default);

            ConnectItem? result = null;
            using (ViewModel.GrayOutScope())
            {
                var connectDialog = new ConnectDialog
                {
                    DataContext = viewModel,
                    Owner = MainWindow
                };

                // A null dialog result, such as closing the window, counts as cancel, and the
                // method returns null.
                if (connectDialog.ShowDialog() ?? false)
                {
                    ConnectItem connectItem = ((ConnectDialogViewModel)connectDialog.DataContext).SelectedItem;

                    // The selection is evaluated on the view model before the item is returned to
                    // the caller.
                    viewModel.EvaluateSelection(connectItem);
                    result = connectItem;
                }
            }

            return result;
        }

        public IProgress<int> ShowProgress(
            bool visible,
            string caption = null,
            bool indeterminate = true,
            long total = 0L,
            ProgressIndication progressIndication = ProgressIndication.BarOnly,
            Action cancelDelegate = null)
        {
            // The view model is set up on the dispatcher thread, and the returned reporter
            // marshals each later Report call back through it.
            return ApplicationHelper.InvokeOnDispatcher(MyShowProgress);

            IProgress<int> MyShowProgress()
            {
                MainViewViewModel viewModel = ViewModel;

                viewModel.ProgressText = caption;
                viewModel.ProgressIndication = progressIndication;
                viewModel.ShowProgress(visible, indeterminate, cancelDelegate);
                // Each call resets the counter to 0 and the maximum to total. With the defaults
                // (indeterminate true, total 0), the bar runs without a numeric range.
                viewModel.ProgressNumeric = 0;
                viewModel.ProgressNumericMax = total;

                return new InvokeOnDispatcherProgress(viewModel);
            }
        }

        /// <summary>
        /// Shows a dialog which allows a user to rename a data log
        /// </summary>
        /// <param name="name"> Default Input for the Textblock</param>
        /// <returns> <see cref="System.String"/> the input of the textbox after the dialog is confirmed</returns>
        public string ShowRenameDataLogDialog(string name)
        {
            // The dialog is expected to supply its own RenameDataLogDialogViewModel as
            // DataContext, which the cast below relies on. No gray-out scope is used here.
            var dialog = new RenameDataLogDialog
            {
                Owner = MainWindow
            };

            ((RenameDataLogDialogViewModel)dialog.DataContext).OldName = name;

            _ = dialog.ShowDialog();

            // Cancel or close returns the original name unchanged. Only a true DialogResult yields
            // the edited NewName.
            return dialog.DialogResult == true
                ? ((RenameDataLogDialogViewModel)dialog.DataContext).NewName
                : name;
        }

        public void ShowUpdateBestDialog()
        {
            // BeginInvokeOnDispatcher queues the dialog and returns at once. The null message
            // means no message reaches the view model.
            ApplicationHelper.BeginInvokeOnDispatcher(
                () => ShowDialog<UpdateBestDialog>(null));
        }

        /// <summary>
        /// The open and save file dialogs take the same way as the other common dialogs.
        /// </summary>
        public void ShowFileDialog<T>(T dialog, Action<T> onOkAction = null, Action<T> onCancelAction = null) where T : FileDialog
            => ShowWinFormsDialog(dialog, onOkAction, onCancelAction);

        public void ShowWinFormsDialog<T>(T dialog, Action<T> onOkAction = null, Action<T> onCancelAction = null) where T : CommonDialog
        {
            using (ViewModel.GrayOutScope())
            {
                // Only true runs onOkAction. Both false and null run onCancelAction, and both
                // callbacks run while the main view is still grayed out.
                switch (dialog.ShowDialog())
                {
                    case true:
                        onOkAction?.Invoke(dialog);
                        break;
                    default:
                        onCancelAction?.Invoke(dialog);
                        break;
                }
            }
        }

        private void OpenMessageDialog(MessageDialogMessage msg)
        {
            var dialog = new MessageDialog(msg.Caption, msg.Message, msg.Buttons)
            {
                Owner = MainWindow
            };

            // Password messages switch the dialog into password entry before it is shown.
            if (msg is MessageDialogPasswordMessage pwMsg)
            {
                dialog.ShowPassword = true;
            }

            using (ViewModel.GrayOutScope())
            {
                _ = dialog.ShowDialog();
            }

            // The entered password is copied back onto the message after the dialog closes, so the
            // caller can read it from the message object.
            if (msg is MessageDialogPasswordMessage pwMessage)
            {
                pwMessage.EnteredPassword = dialog.EnteredPassword;
            }

            // The result callback runs after the gray-out scope ends. For MessageDialog, this is
            // the lambda that stores the result in its local.
            msg.ResultCallbackDelegate?.Invoke(dialog.Result);
        }

        /// <summary>
        /// IProgress implementation that forwards progress values to the main view model, always
        /// through the dispatcher.
        /// </summary>
        private sealed class InvokeOnDispatcherProgress : IProgress<int>
        {
            private readonly MainViewViewModel mViewModel;

            public InvokeOnDispatcherProgress(MainViewViewModel viewModel)
            {
                mViewModel = viewModel;
            }

            public void Report(int value)
            {
                // Each reported value is handed to the view model's Report on the dispatcher, so
                // progress can be reported from worker threads.
                ApplicationHelper.InvokeOnDispatcher(() => mViewModel.Report(value));
            }
        }
    }
}
#pragma warning restore VSTHRD100, VSTHRD105
