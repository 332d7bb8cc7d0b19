/*
 * Code-behind for a device password change dialog that implements the view model's IView
 * interface. Through it the view model reads the three password boxes as SecureString values,
 * clears the retyped box and moves focus, with no binding to the passwords. When a
 * DevicePasswordChangeDialogViewModel becomes the DataContext, the window assigns itself as that
 * view model's View. Each PasswordChanged event is passed to the matching view model method.
 * Characters typed from the keyboard are checked one at a time by the view model before they reach
 * a box. Two messenger registrations keyed by string tokens close the window, either with a true
 * result or with a plain close, and both are removed when the window closes.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using MahApps.Metro.Controls;
using System;
using System.ComponentModel;
using System.Security;
using System.Windows;
using System.Windows.Input;

namespace Ixnemex.Best.Common.UI.Dialogs
{
    public partial class DevicePasswordChangeDialog : MetroWindow, DevicePasswordChangeDialogViewModel.IView
    {
        public DevicePasswordChangeDialog()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.DIALOG_OKCLOSE_TOKEN, NotificationMessageHandler);
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, NotificationMessage.DIALOG_CANCELCLOSE_TOKEN, NotificationMessageHandler1);
        }

        public DevicePasswordChangeDialogViewModel ViewModel { get => base.DataContext as DevicePasswordChangeDialogViewModel; }

        /// <summary>
        /// These are explicit interface members, reachable only through IView. Each access reads
        /// the box's SecurePassword afresh rather than keeping a copy.
        /// </summary>
        SecureString DevicePasswordChangeDialogViewModel.IView.OldPassword { get => OldPasswordBox.SecurePassword; }
        SecureString DevicePasswordChangeDialogViewModel.IView.NewPassword { get => NewPasswordBox.SecurePassword; }
        SecureString DevicePasswordChangeDialogViewModel.IView.RetypedNewPassword { get => RetypedNewPasswordBox.SecurePassword; }

        void DevicePasswordChangeDialogViewModel.IView.ClearRetypedPassword()
        {
            RetypedNewPasswordBox.Clear();
        }

        void DevicePasswordChangeDialogViewModel.IView.SetInputFocus(string fieldName)
        {
            // The field name is matched against nameof the view model properties. Any other name,
            // including RetypedNewPassword, leaves focus where it is.
            if (string.Equals(fieldName, nameof(DevicePasswordChangeDialogViewModel.OldPassword)))
            {
                OldPasswordBox.Focus();
            }

            if (string.Equals(fieldName, nameof(DevicePasswordChangeDialogViewModel.NewPassword)))
            {
                NewPasswordBox.Focus();
            }
        }

        private void OldPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // The null-conditional call does nothing while DataContext is not this view model
            // type.
            ViewModel?.OldPasswordChanged();
        }

        private void NewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel?.NewPasswordChanged();
        }

        private void RetypedNewPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel?.RetypedNewPasswordChanged();
        }

        private void MetroWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // e.NewValue is the new DataContext. Values of other types are ignored, and a previous
            // view model keeps its View reference.
            DevicePasswordChangeDialogViewModel viewModel = e.NewValue as DevicePasswordChangeDialogViewModel;
            if (viewModel != null)
            {
                viewModel.View = this;
            }
        }

        private void PasswordBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // In this tunneling preview handler, setting Handled to true keeps the character from
            // reaching the PasswordBox. A character the view model rejects is dropped, while an
            // accepted one is inserted as usual.
            DevicePasswordChangeDialogViewModel viewModel = base.DataContext as DevicePasswordChangeDialogViewModel;
            if (viewModel != null)
            {
                if (e.Text.Length == 1)
                {   //only check single chars input using keyboard (not crtl+v for example)
                    //check whether the new char is supported by device
                    e.Handled = !viewModel.IsPasswordCharValid(e.Text[0]);
                }
            }
        }

        private void MetroWindow_Closing(object sender, CancelEventArgs e)
        {
            WeakReferenceMessenger.Default.UnregisterAll(this);
        }

        private void NotificationMessageHandler(object recipient, NotificationMessage message)
        {
            // The token already limits delivery; this also requires the message text to equal the
            // OK token.
            if (!string.Equals(message.Notification, NotificationMessage.DIALOG_OKCLOSE_TOKEN))
                return;

            // On a modal window this closes it and makes ShowDialog return true.
            DialogResult = true;
        }

        private void NotificationMessageHandler1(object recipient, NotificationMessage message)
        {
            if (!string.Equals(message.Notification, NotificationMessage.DIALOG_CANCELCLOSE_TOKEN))
                return;

            // Closes without a DialogResult, so ShowDialog returns false.
            Close();
        }
    }
}
