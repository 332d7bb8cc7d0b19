using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;

namespace Best.Controls;

/// <summary>
/// How dates are typed and shown in the date boxes: the culture and the mask character. A host with several
/// companies hooks <see cref="CultureSource"/> and <see cref="MaskCharSource"/> so each company gets its own;
/// a null answer falls back to the process-wide values.
/// </summary>
public static class DateEntryFormat
{
    public static CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    public static char MaskChar { get; set; } = '_';
    public static Func<CultureInfo?>? CultureSource { get; set; }
    public static Func<char?>? MaskCharSource { get; set; }

    /// <summary>The culture in force for the running request.</summary>
    public static CultureInfo Current => CultureSource?.Invoke() ?? Culture;

    /// <summary>The mask character in force for the running request.</summary>
    public static char CurrentMaskChar => MaskCharSource?.Invoke() ?? MaskChar;
}

/// <summary>An enum value as people read it: its [Display] name, else its name.</summary>
public static class EnumOption<T> where T : struct, Enum
{
    public static string Label(T value) =>
        typeof(T).GetField(value.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();
}
