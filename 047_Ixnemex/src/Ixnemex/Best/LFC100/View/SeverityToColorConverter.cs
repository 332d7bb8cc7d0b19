/*
 * Binding converter from ProgressSeverity to a text brush: Success is aqua, Start light gray,
 * Information black, Warning orange and Error red. Any other value falls back to black. Each call
 * creates a new brush, and ConvertBack throws because the mapping is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.LFC100.View
{
    public class SeverityToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws if the value is null or not a ProgressSeverity.
            switch ((ProgressSeverity)value)
            {
                case ProgressSeverity.Success:
                    return new SolidColorBrush(Colors.Aqua);
                case ProgressSeverity.Start:
                    return new SolidColorBrush(Colors.LightGray);
                case ProgressSeverity.Information:
                    return new SolidColorBrush(Colors.Black);
                case ProgressSeverity.Warning:
                    return new SolidColorBrush(Colors.Orange);
                case ProgressSeverity.Error:
                    return new SolidColorBrush(Colors.Red);
            }
        
            return new SolidColorBrush(Colors.Black);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
