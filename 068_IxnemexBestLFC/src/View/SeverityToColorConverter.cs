/*
 * Maps a ProgressSeverity to a brush for display: Trace and Debug fade to grey shades, Warning is
 * orange, Error is red, and Information or any other value is black.
 */
using Ixnemex.Core.Models;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Ixnemex.Best.LFC.View
{
    public class SeverityToColorConverter : IValueConverter
    {
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // The unboxing cast throws if value is null; each call creates a new brush.
            switch ((ProgressSeverity)value)
            {
                case ProgressSeverity.Trace:
                    return new SolidColorBrush(Colors.LightGray);

                case ProgressSeverity.Debug:
                    return new SolidColorBrush(Colors.Gray);

                case ProgressSeverity.Information:
                    return new SolidColorBrush(Colors.Black);

                case ProgressSeverity.Warning:
                    return new SolidColorBrush(Colors.Orange);

                case ProgressSeverity.Error:
                    return new SolidColorBrush(Colors.Red);

                default:
                    return new SolidColorBrush(Colors.Black);
            }
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back throws.
            throw new NotImplementedException();
        }
    }
}
