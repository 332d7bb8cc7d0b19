/*
 * Window for a running self-test that closes itself on messenger notifications. A done message
 * sets DialogResult to true through the dispatcher, and an aborted message closes the window
 * directly. Both first set forceClose, so the Closing handler lets the close through and
 * unregisters. Any other close attempt is cancelled and turned into a CloseButton click.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest;
using MahApps.Metro.Controls;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
    /// <summary>
    /// Interaction logic for SelfTestDialog.xaml
    /// </summary>
    public partial class SelfTestDialog : MetroWindow
    {
        private bool forceClose;

        public SelfTestDialog()
        {
            InitializeComponent();

            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, MessageToken.SelfTestDone, OnSelfTestDone);
            Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(this, MessageToken.SelfTestAborted, OnSelfTestAborted);
        }

        private void OnSelfTestDone(GalaSoft.MvvmLight.Messaging.NotificationMessage message)
        {
            forceClose = true;
            // forceClose is set before the close is queued, so Closing lets it pass. The
            // dispatcher runs CloseWithResult on the UI thread after this handler returns.
            _ = Dispatcher.BeginInvoke(new Action(CloseWithResult), System.Windows.Threading.DispatcherPriority.Normal);
        }

        private void CloseWithResult()
        {
            DialogResult = true;
        }

        private void OnSelfTestAborted(GalaSoft.MvvmLight.Messaging.NotificationMessage message)
        {
            forceClose = true;
            Close();
        }

        private void WindowEx_Closing(object sender, CancelEventArgs e)
        {
            // close from outside, ignore status, i.e. force window close without asking
            if (forceClose)
            {
                Messenger.Default.Unregister(this);
            }
            // close from outside normally, but request confirmation form user
            else
            {
                e.Cancel = true;
                // The automation peer raises CloseButton's click as if the user pressed it, so
                // that button's handling decides what happens next.
                IInvokeProvider invokeProvider = new ButtonAutomationPeer(CloseButton).GetPattern(PatternInterface.Invoke) as IInvokeProvider;
                invokeProvider.Invoke();
            }
        }
    }
}
