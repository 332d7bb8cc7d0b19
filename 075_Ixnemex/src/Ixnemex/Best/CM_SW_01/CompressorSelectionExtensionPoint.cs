/*
 * Supplies this product's compressor selection object. It creates an
 * Ixnemex.CM_SW_01.CompressorSelection on the first request and returns that same instance on
 * every later call.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.Best.CM_SW_01
{
    /// <summary>
    /// Extension point to add new functions to the compressor selection feature
    /// </summary>
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(ICompressorSelectionExtensionPoint))]
    public class CompressorSelectionExtensionPoint : CompressorSelectionBaseExtension, ICompressorSelectionExtensionPoint
    {
        /// <summary>
        /// Null until the first call, then shared by every caller of this object.
        /// </summary>
        private TordalioCompressorSelection _CompressorSelection;

        public override TordalioCompressorSelection CompressorSelection()
        {
            _CompressorSelection ??= new Ixnemex.CM_SW_01.CompressorSelection();
            return _CompressorSelection;
        }
    }

}
