using System.Windows.Media;

namespace Ixnemex.Best.Common
{
    /// <summary>
    /// Shared product images the choices fall back to when their own picture cannot be loaded.
    /// </summary>
    internal static class Img
    {
        /// <summary>
        /// An empty picture: no image file of the product ships with the code.
        /// </summary>
        internal static readonly ImageSource DorvaTia = new DrawingImage();
    }
}
