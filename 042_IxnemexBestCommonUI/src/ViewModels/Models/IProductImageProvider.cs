using System.Windows.Media.Imaging;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    /// <summary>
    /// A lightweight service for retrieving product images.
    /// </summary>
    public interface IProductImageProvider
    {
        /// <summary>
        /// Gets a frozen <see cref="BitmapImage"/> with the given name.
        /// <para>Returns null if no image with the given name could be found.</para>
        /// </summary>
        /// <param name="imageName">Name of the image.</param>
        /// <returns>Bitmap image (BitmapImage).</returns>
        BitmapImage GetBitmapImage(string imageName);
    }
}
