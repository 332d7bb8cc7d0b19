/*
 * Tells a MEF host how user values behave on data transfer for the window id taken from the
 * add-in. It names seven parameter paths whose user values are cleared, supplies no commissioning
 * handler, and accepts every parameter set as valid.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV6
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata(nameof(Metadata.ExtensionGuid), "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string windowId;
        /// <summary>
        /// The same set instance is returned on every get of UserValuesToClearOnTransfer, so a
        /// change made by one caller is seen by later callers.
        /// </summary>
        private readonly HashSet<string> pusvSet;

        public TransferExtensionPoint()
        {
            this.windowId = AddIn.Addin.WindowIds.ZalmefenLHV6;
            // The default string comparer is ordinal, so a name matches only when its case,
            // spacing and separators are exactly the same.
            this.pusvSet = new HashSet<string>(new[]
            {
                "S > Product > Max weighings",
                "S > Product > Exc. weight limit",
                "S > Product > Top start delay/loading",
                "S > Product > Bottom start delay/loading",
                "S > Product > Bottom lock time/unloading",
                "S > Display > Total weight",
                "T Restart after power loss"
            });
        }

        /// <inheritdoc/>
        public string WindowId => this.windowId;

        /// <inheritdoc/>
        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        /// <inheritdoc/>
        public HashSet<string> UserValuesToClearOnTransfer => this.pusvSet;

        /// <inheritdoc/>
        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            // Validation always succeeds, and problems is null rather than an empty sequence.
            problems = null;
            return true;
        }
    }
}
