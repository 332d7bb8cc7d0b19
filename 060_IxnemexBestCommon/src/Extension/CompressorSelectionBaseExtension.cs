/*
 * Converts images from the compressor selection that a subclass supplies into WPF BitmapImage
 * objects, and keeps each result by name so later requests get the same instance. Subclasses only
 * implement CompressorSelection(), which LoadBitmapImage calls once per new name.
 */
namespace Ixnemex.Best.Common.Extension
{
    using Ixnemex.DataFoundation;
    using Ixnemex.Shared.TORDALIO.CompressorSelection;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Media.Imaging;

    public abstract class CompressorSelectionBaseExtension : ICompressorSelectionExtensionPoint
    {
        /// <summary>
        /// Keyed by image name. Entries are added once and never removed, so each name is converted
        /// at most once per instance.
        /// </summary>
        private Dictionary<string, BitmapImage> bitmapsCache = new Dictionary<string, BitmapImage>();

        public abstract TordalioCompressorSelection CompressorSelection();

        public System.Windows.Media.Imaging.BitmapImage LoadBitmapImage(string imageName)
        {
            if (!bitmapsCache.ContainsKey(imageName)) {

                BitmapImage image = new BitmapImage();

                var bitmap = this.CompressorSelection().LoadBitmapFromCache(imageName);
                using (var memory = new MemoryStream())
                {
                    // Re-encoding as PNG into memory gives WPF a stream it can decode.
                    bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Png);
                    memory.Position = 0;

                    image.BeginInit();
                    image.StreamSource = memory;
                    // OnLoad makes EndInit read the whole stream, so the image stays usable after
                    // the using block disposes it.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.EndInit();

                    bitmapsCache.Add(imageName, image);
                }
            }

            return bitmapsCache[imageName];
        }
    }
}
