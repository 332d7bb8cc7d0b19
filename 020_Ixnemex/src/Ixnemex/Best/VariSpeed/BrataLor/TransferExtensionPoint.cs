/*
 * Registers this module's transfer settings through MEF under the shared extension GUID. The
 * window id comes from the embedded string table, no user values are cleared, no commissioning
 * handler is supplied, and validation accepts any parameters.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        /// <summary>
        /// Starts empty and is never filled here. The property returns this same instance, so
        /// anything a caller adds persists for later reads.
        /// </summary>
        private readonly HashSet<string> UserValuesToClearOnTransfer2 = new HashSet<string>();

        public TransferExtensionPoint()
        {
        }

        public string WindowId => StringTable.ReadEmbeddedString(4894);

        public HashSet<string> UserValuesToClearOnTransfer => UserValuesToClearOnTransfer2;

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            // problems is null rather than an empty sequence, even though validation succeeds.
            problems = null;
            return true;
        }
    }
}
