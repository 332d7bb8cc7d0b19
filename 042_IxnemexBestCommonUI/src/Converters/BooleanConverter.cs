/*
 * Provides a generic two-way converter that returns one of two stored values for a bool, plus
 * fixed subclasses for Visibility (visible or collapsed) and for bool inversion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace Ixnemex.Best.Common.UI.Converters;

public class BooleanConverter<T> : IValueConverter
{
    private T _trueValue;
    private T _falseValue;

    public BooleanConverter(T trueValue, T falseValue)
    {
        True = trueValue; False = falseValue;
    }

    public T True { get => this._trueValue; set => this._trueValue = value; }
    public T False { get => this._falseValue; set => this._falseValue = value; }

    public virtual object Convert(object? value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null value counts as false, so False is returned.
        return value is not null && (bool)value ? True : False;
    }
    public virtual object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Converting back gives true only for a T equal to True; null, other types and any other T
        // give false.
        return value is T && EqualityComparer<T>.Default.Equals((T)value, True);
    }
}

public sealed class BooleanToVisibilityConverterEx : BooleanConverter<System.Windows.Visibility>
{
    public BooleanToVisibilityConverterEx()
        : base(System.Windows.Visibility.Visible, System.Windows.Visibility.Collapsed)
    { }
}

public sealed class NotConverter : BooleanConverter<bool>
{
    /// <summary>
    /// Storing false as the True value makes both directions negate the input, so true becomes
    /// false and false becomes true.
    /// </summary>
    public NotConverter()
        : base(false, true) { }
}
