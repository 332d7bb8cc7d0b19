/*
 * Exports, through MEF, this product's settings for the transfer command: a fixed window id, a
 * fixed set of user value keys to clear and no commissioning data transfer handler. Validation
 * here accepts every parameter set.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    /// <summary>
    /// Extensionpoint to adjust the behavior of the transfer command.
    /// </summary>
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string windowId;
        private readonly HashSet<string> userValuesToClear;

        public TransferExtensionPoint()
        {
            this.windowId = "FF8E7FEB-0D56-4299-86F0-14C540C4DAB8"; // Empty is not allowed even if it is not used. 
            // The property hands out this same set rather than a copy. A caller that adds or
            // removes keys changes what later reads on this instance return.
            this.userValuesToClear = new HashSet<string> { "0001", "0005", "0017", "0014", "0031", "0032", "0048",
                "0111", "0119"};
        }

        public string WindowId => this.windowId;

        /// <summary>
        /// Always succeeds without inspecting the parameters. It leaves problems as null rather
        /// than an empty sequence, so callers must test for null before enumerating.
        /// </summary>
        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            problems = null;

            return true;
        }

        public HashSet<string> UserValuesToClearOnTransfer => this.userValuesToClear;

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;
    }
}
