using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// Export a level 1 code commissioning data transfer extension point.
    /// </summary>
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        /// <summary>
        /// Never assigned, so WindowId is always null, which per its description selects the
        /// standard commissioning data transfer process.
        /// </summary>
        private readonly string windowId;
        private readonly HashSet<string> userValuesToClearOnTransfer;

        /// <summary>
        /// Initializes an instance of the <see cref="TransferExtensionPoint"/> class.
        /// </summary>
        public TransferExtensionPoint()
        {

            // These two user values are cleared on transfer. If both table entries hold the same
            // text, the set keeps only one.
            userValuesToClearOnTransfer = new HashSet<string>(new string[2] { StringLookup.GetString(432), StringLookup.GetString(399) });
        }

        /// <summary>
        /// Windows ID, used to identify which popup window to use (copy HP, etc.).  If an empty string (or null), nothing is done; and the standard/default/generic commissioning data transfer process is used.
        /// </summary>
        public string WindowId { get { return windowId; } }

        /// <summary>
        /// User defined variable name(s) that when transferring commissioning data should be cleared. 
        /// </summary>
        public HashSet<string> UserValuesToClearOnTransfer { get { return userValuesToClearOnTransfer; } }

        /// <summary>
        /// Instance of a level 1 code data commissioning data transfer handler.
        /// </summary>
        public ICommissioningDataTransferHandler CommissioningDataTransferHandler { get { return null; } }

        /// <summary>
        /// Every parameter set is accepted; no problems are reported.
        /// </summary>
        public bool ValidateUserValues(IEnumerable<Ixnemex.Core.Models.Parameter> parameters, out IEnumerable<string> problems)
        {
            problems = null;
            return true;
        }
    }
}
