/*
 * Turns a Color, or anything that ColorConverter can read, such as a color name string, into a new
 * SolidColorBrush; any other input gives null.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Ixnemex.Best.Common.UI.Converters
{
    public class ColorToBrushConverter : IValueConverter
    {
        private readonly ColorConverter cc = new ColorConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var colorAsColor = value as Color?;
            // A null value is not a Color, so it reaches value.GetType() and throws a
            // NullReferenceException.
            if (colorAsColor != null || cc.CanConvertFrom(value.GetType()))
            {
                // Example: "Red" fails the Color test, passes CanConvertFrom for string, and
                // becomes a brush of Colors.Red.
                var convertedColor = colorAsColor ?? (Color?)cc.ConvertFrom(value);
                if (convertedColor != null)
                    return new SolidColorBrush { Color = convertedColor.Value };
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
