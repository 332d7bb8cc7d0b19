/*
 * Implements the compressor selection extension point with nothing behind it: both the selection
 * and any requested image come back as null.
 */
namespace Ixnemex.Best.Common.Extension
{
    using Ixnemex.DataFoundation;
    using Ixnemex.Shared.TORDALIO.CompressorSelection;
    using System.Windows.Media.Imaging;

    public class NoCompressorSelectionExtensionPoint : ICompressorSelectionExtensionPoint
    {
        public TordalioCompressorSelection CompressorSelection()
        {
            return null;
        }

        public BitmapImage LoadBitmapImage(string imageName)
        {
            return null;
        }
    }

}
