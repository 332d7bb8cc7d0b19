/*
 * Exports a compressor selection extension that creates an Ixnemex.SE_i1.CompressorSelection on
 * the first CompressorSelection call. Later calls on the same extension object return that same
 * instance.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.Best.SE_i1
{
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(ICompressorSelectionExtensionPoint))]
    public class CompressorSelectionExtensionPoint : CompressorSelectionBaseExtension,
        ICompressorSelectionExtensionPoint
    {
        private TordalioCompressorSelection compressorSelection;

        /// <summary>
        /// Gets compressor selection for the project.
        /// </summary>
        /// <returns>The cached compressor selection.</returns>
        public override TordalioCompressorSelection CompressorSelection()
        {
            // Construction happens only while the field is still null.
            if (this.compressorSelection == null)
            {
                this.compressorSelection = new Ixnemex.SE_i1.CompressorSelection();
            }

            return this.compressorSelection;
        }
    }
}
