/*
 * A feed's device list, with filtered live views by connection status. Each view is worked out
 * again on every enumeration instead of being copied.
 */
using System.Collections.Generic;
using System.Linq;
using CALMENO.Mobile.Services;
using Ixnemex.Comm.Core;
using Ixnemex.IO;
using Ixnemex.ProductSupport.Session;

namespace teldetor.Services
{
    public class DeviceFeedItems : List<IxnemexDevice>
    {
        public DeviceFeedItems() { }
        public DeviceFeedItems(IEnumerable<IxnemexDevice> items) : base(items) { }

        public IEnumerable<IxnemexDevice> Connected => this.Where(d => d.Status == ConnectionStatus.Connected);
        public IEnumerable<IxnemexDevice> Disconnected => this.Where(d => d.Status == ConnectionStatus.Disconnected);
        /// <summary>
        /// Devices that may be dropped from the list: those with any status except connected,
        /// synchronizing, unexpectedly disconnected, unlocking or connecting.
        /// </summary>
        public IEnumerable<IxnemexDevice> RemovableDevices => this.Where(d => d.Status != ConnectionStatus.Connected
            && d.Status != ConnectionStatus.Synchronizing
            && d.Status != ConnectionStatus.DisconnectionUnexpected
            && d.Status != ConnectionStatus.Unlocking
            && d.Status != ConnectionStatus.Connecting);

        /// <summary>
        /// Every item counts as discovered, so this returns the list itself.
        /// </summary>
        public IEnumerable<IxnemexDevice> Discovered => this;
    }
}
