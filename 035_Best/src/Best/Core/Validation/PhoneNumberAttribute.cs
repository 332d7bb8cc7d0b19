using System.Text.RegularExpressions;

namespace Best.Core.Validation;

/// <summary>Validates a phone number: characters <c>0-9 ( ) . -</c> and spaces, optionally one <c>+</c> at the
/// start, and <b>10 to 13 digits</b> (separators don't count toward the count). <b>Two numbers are allowed:</b>
/// separated by a <c>,</c> or a <c>/</c>; each number is checked on its own by the same rules.
/// A blank value is always valid; pair with <c>[Required]</c> where it is mandatory.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public partial class PhoneNumberAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
{
    /// <summary>The fewest, and most, digits a number may carry.</summary>
    public const int MinDigits = 10;

    /// <summary>See <see cref="MinDigits"/>.</summary>
    public const int MaxDigits = 13;

    /// <summary>Initializes the attribute with the shared message.</summary>
    public PhoneNumberAttribute()
        : base("The {0} field is not a valid phone number (10 to 13 digits; two numbers separated by a comma).") { }

    /// <inheritdoc />
    public override bool IsValid(object? value)
    {
        // Null and whitespace-only strings pass, so an empty optional field never fails; presence
        // is left to a Required attribute.
        if (value is null || value is string blank && string.IsNullOrWhiteSpace(blank)) return true; // optional - pair with [Required] to enforce presence
        // Any non-string value, such as a number typed as long, is rejected rather than converted.
        if (value is not string text) return false;
        // up to two numbers, separated by a comma or a "/" - a MAXIMUM of two and a MINIMUM of one;
        // each is checked on its own
        string[] numbers = text.Split([',', '/'], StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
        // Empty pieces are dropped first, so "0123456789," counts as one number, while "a,b,c"
        // gives three and fails; a value of only separators leaves zero pieces and fails.
        return numbers.Length is >= 1 and <= 2 && numbers.All(IsOneNumber);
    }

    /// <summary>One number on the one rule - <c>0-9 ( ) . -</c>, spaces and a leading <c>+</c> or <c>(</c>,
    /// 10 to 13 digits (the digit count ignoring the separators and a leading <c>+</c>).</summary>
    private static bool IsOneNumber(string number) => Allowed().IsMatch(number)
                                                 && number.Count(char.IsAsciiDigit) is >= MinDigits and <= MaxDigits;

    /// <summary>The allowed shape, compiled to a source-generated matcher: a <c>+</c> only at the very start
    /// and a digit at the end.</summary>
    [GeneratedRegex(@"^\+?[0-9(][0-9 ().-]*[0-9]$")]
    private static partial Regex Allowed();

    /// <inheritdoc />
    public override string FormatErrorMessage(string name)
        => string.Format(System.Globalization.CultureInfo.CurrentCulture, ErrorMessageString, name);
}
