/*
 * Declares three attached properties (a corner radius, an image source and a brush) that any
 * element can carry. None has a change callback, so setting one only stores the value on the
 * element, and a style or template has to read it back through a binding. Each Get/Set pair is a
 * thin wrapper over GetValue/SetValue with a cast.
 */
using System.Windows;
using System.Windows.Media;

namespace Ixnemex.Best.Common.UI.Extensions
{
    public class ControlExtension
    {
        /// <summary>
        /// The registered names match the Get and Set accessors below, so XAML can reach these
        /// by name as well as through the accessors.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty ImageProperty = DependencyProperty.RegisterAttached(
            "Image", typeof(ImageSource), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty ImageBrushProperty = DependencyProperty.RegisterAttached(
            "ImageBrush", typeof(Brush), typeof(ControlExtension), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// No default is given in the metadata, so an element where this was never set yields
        /// default(CornerRadius), which is zero on all four corners.
        /// </summary>
        public static CornerRadius GetCornerRadius(DependencyObject depObj) => (CornerRadius)depObj.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(DependencyObject depObj, CornerRadius value) => depObj.SetValue(CornerRadiusProperty, (object)value);

        /// <summary>
        /// Returns null where the property was never set, because a reference type with no
        /// registered default starts out as null.
        /// </summary>
        public static ImageSource? GetImage(DependencyObject depObj) => (ImageSource?)depObj.GetValue(ImageProperty);

        public static void SetImage(DependencyObject depObj, ImageSource? value) => depObj.SetValue(ImageProperty, (object)value);

        /// <summary>
        /// Also null when unset; a caller that paints with the result has to handle that case.
        /// </summary>
        public static Brush? GetImageBrush(DependencyObject depObj) => (Brush?)depObj.GetValue(ImageBrushProperty);

        public static void SetImageBrush(DependencyObject depObj, Brush? value) => depObj.SetValue(ImageBrushProperty, (object)value);
    }
}
