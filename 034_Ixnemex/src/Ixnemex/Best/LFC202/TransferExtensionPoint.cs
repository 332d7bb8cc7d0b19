/*
 * Sets how LFC202 projects are transferred: a fixed transfer window ID, two user values to clear,
 * no commissioning data handler, and validation that accepts everything. These are exposed through
 * an MEF export tagged with the setup ID.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LFC202Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.LFC202
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", SetupIds.AsString)] // Important
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string _windowId;
        private readonly HashSet<string> _userValuesToClearOnTransfer;

        public TransferExtensionPoint()
        {
            _windowId = Lfc202ExtraProperties.TransferWindow;
            // The property returns this same set instance, so any change a caller makes to it
            // stays on this object.
            _userValuesToClearOnTransfer = new HashSet<string>()
            {
                Lfc202ExtraProperties.UserValueCompressorSoftwareName,
                Lfc202ExtraProperties.UserValueSettingsCrc,
            };
        }

        public string WindowId => _windowId;

        public HashSet<string> UserValuesToClearOnTransfer => _userValuesToClearOnTransfer;

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            // No problems are reported, and the out value is null rather than an empty sequence.
            problems = null;
            return true;
        }
    }
}
