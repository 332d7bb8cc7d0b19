using System.Windows;
using System.Windows.Media;

namespace Ixnemex.Best.Common.UI.Extensions
{
    /// <summary>
    /// Attached properties that templates can read to draw rounded corners and an image or image
    /// brush on any element.
    /// </summary>
    public class ControlExtension
    {
        /// <summary>
        /// The registered names carry the "Property" suffix, so XAML can only reach these through
        /// the Get and Set accessors below.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached(nameof(CornerRadiusProperty), typeof(CornerRadius), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty ImageProperty = DependencyProperty.RegisterAttached(
            nameof(ImageProperty), typeof(ImageSource), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty ImageBrushProperty = DependencyProperty.RegisterAttached(
            nameof(ImageBrushProperty), typeof(Brush), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// With no value set this returns the default CornerRadius of zero on every side.
        /// </summary>
        public static CornerRadius GetCornerRadius(DependencyObject depObj) => (CornerRadius)depObj.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(DependencyObject depObj, CornerRadius value) => depObj.SetValue(CornerRadiusProperty, (object)value);

        /// <summary>
        /// Defaults to null when unset, as does GetImageBrush.
        /// </summary>
        public static ImageSource? GetImage(DependencyObject depObj) => (ImageSource?)depObj.GetValue(ImageProperty);

        public static void SetImage(DependencyObject depObj, ImageSource? value) => depObj.SetValue(ImageProperty, (object)value);

        public static Brush? GetImageBrush(DependencyObject depObj) => (Brush?)depObj.GetValue(ImageBrushProperty);

        public static void SetImageBrush(DependencyObject depObj, Brush? value) => depObj.SetValue(ImageBrushProperty, (object)value);
    }
}
