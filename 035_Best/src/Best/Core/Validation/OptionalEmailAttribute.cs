using System.Net.Mail;

namespace Best.Core.Validation;

/// <summary>
/// An e-mail address that may be left blank: blank passes (pair with [Required] to enforce presence);
/// anything typed must be one plain address like name@company.com.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class OptionalEmailAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
{
    public OptionalEmailAttribute()
        : base("The {0} field is not a valid e-mail address.") { }

    public override bool IsValid(object? value)
    {
        if (value is null || value is string blank && string.IsNullOrWhiteSpace(blank)) return true;
        if (value is not string text) return false;
        text = text.Trim();
        return MailAddress.TryCreate(text, out var address)
            && address.Address == text
            && address.Host.Contains('.')
            && !address.Host.StartsWith('.') && !address.Host.EndsWith('.');
    }
}
