/*
 * Keeps a self-test dialog open until a messenger notification ends it, and defines view models
 * for its result rows and answer items. A user's attempt to close is cancelled and routed to the
 * close button instead. A "NotificationDone" message sets a true dialog result, and a
 * "NotificationCanceled" message closes the window. Both set a flag first, so the next Closing
 * event is let through and removes the messenger registrations.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
    /// <summary>
    /// Interaction logic for SelfTestDialog.xaml
    /// </summary>
    public partial class SelfTestDialog
    {
        /// <summary>
        /// Set only by the two message handlers; while false, every Closing event is cancelled.
        /// </summary>
        private bool _forceClose;

        public SelfTestDialog()
        {
            InitializeComponent();
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "NotificationDone", (_, _) => DoneMessage());
            WeakReferenceMessenger.Default.Register<NotificationMessage, string>(this, "NotificationCanceled", (_, _) => CanceledMessage());
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            if (_forceClose)
            {
                WeakReferenceMessenger.Default.UnregisterAll(this);
                return;
            }

            // Invoking CloseButton through its automation peer runs the button's own click
            // handling in place of a direct close.
            e.Cancel = true;
            (new ButtonAutomationPeer(this.CloseButton).GetPattern(PatternInterface.Invoke) as IInvokeProvider)!.Invoke();
        }

        private void DoneMessage()
        {
            _forceClose = true;

            // Posted to the dialog's dispatcher; assigning DialogResult closes the window, and the
            // Closing handler then passes because the flag is already set.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                DialogResult = true;
            }));
        }

        private void CanceledMessage()
        {
            _forceClose = true;
            Close();
        }

    }

    public class SelftestResultViewModel : ViewModelBase
    {
        private string _result;
        private string _stepNr;
        private string _name;

        public SelftestResultViewModel()
        {
        }

        public string StepNr
        {
            get => _stepNr;
            set => _stepNr = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Only this property raises a change notification when assigned.
        /// </summary>
        public string Result
        {
            get => _result;
            set
            {
                _result = value;
                RaisePropertyChanged(nameof(Result));
            }
        }
    }

    public class AnswerItemViewModel : ViewModelBase
    {
        private string _value;

        public AnswerItemViewModel()
        {
        }

        public string Value
        {
            get => _value;
            set => _value = value;
        }
    }
}
