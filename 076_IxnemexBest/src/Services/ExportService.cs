/*
 * Collects export subscribers and sends one export command to each of them. The command is
 * available and visible only while at least one subscriber is registered. Every Subscribe or
 * Unsubscribe call raises SubscriptionsChanged, so listeners can query CanExecute and IsVisible
 * again.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Services;

namespace Ixnemex.Best.Services
{
    public class ExportService : IExportService
    {
        private readonly List<IExportNotify> Subscriptions;

        public ExportService()
        {
            Subscriptions = new List<IExportNotify>();
        }

        public event System.EventHandler<System.EventArgs> SubscriptionsChanged;

        public bool CanExecute()
        {
            return Subscriptions.Any();
        }

        public void CmdExecute()
        {
            // Runs in subscription order, and a subscriber added twice exports twice; subscribing
            // or unsubscribing from inside Export changes the list mid-loop and makes the
            // enumeration throw.
            foreach (var subscription in Subscriptions)
            {
                subscription.Export();
            }
        }

        public bool IsVisible()
        {
            return Subscriptions.Any();
        }

        public void Subscribe(IExportNotify exportNotify)
        {
            Subscriptions.Add(exportNotify);
            SubscriptionsChanged?.Invoke(this, System.EventArgs.Empty);
        }

        public void Unsubscribe(IExportNotify exportNotify)
        {
            bool removed = Subscriptions.Remove(exportNotify);
            // Raised even when the subscriber was not in the list.
            SubscriptionsChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
