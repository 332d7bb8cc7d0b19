/*
 * Exposes the compressor selection for this device to composition, handing out the device-specific
 * Ixnemex.CM_RC_01.CompressorSelection.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(ICompressorSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class CompressorSelectionExtensionPoint : CompressorSelectionBaseExtension, ICompressorSelectionExtensionPoint
    {
        private TordalioCompressorSelection tordalioCompressorSelection;
        /// <summary>
        /// The selection is created on the first call and cached in the field, so every later call
        /// on this instance returns the same object.
        /// </summary>
        public override TordalioCompressorSelection CompressorSelection()
        {
            if (tordalioCompressorSelection == null)
            {
                tordalioCompressorSelection = new Ixnemex.CM_RC_01.CompressorSelection();
            }
            return tordalioCompressorSelection;
        }
    }
}
