using Best.Core.Branding;
using Microsoft.AspNetCore.Components;
using System.Text.RegularExpressions;

namespace Best.Core.Components.Layout;

/// <summary>The vendor's customer support contact - name, telephone and e-mail, linked for
/// calling or writing. Shown on this app's license panel and wherever a host places it.
/// </summary>
public partial class SupportContact
{
    [Parameter]
    public string? Id { get; set; }

    [Parameter]
    public string? CssClass { get; set; }


    [Inject]
    private AppBranding Branding { get; set; } = null!;

    /// <summary>Section label above the vendor name; empty for none.</summary>
    [Parameter]
    public string Heading { get; set; } = "Customer support";

    /// <summary>
    /// Turns a phone number typed for humans - with spaces, dashes and parentheses - into a
    /// <c>tel:</c> link of its digits alone. A "+" goes in front when the number starts with
    /// one, or when it opens with a code of one to three digits in parentheses.
    /// </summary>
    public static string TelHref(string phone)
    {
        // Trimmed first, so a "+" after leading spaces still counts and the parentheses test
        // starts at the first visible character.
        var value = phone.Trim();
        var digits = new string(value.Where(char.IsAsciiDigit).ToArray());
        // "(44) 20 7946" opens with a one-to-three digit code in parentheses, so the link becomes
        // "tel:+44207946"; "(0) ..." does not match because the code must not start with zero.
        var showsAreaCode = Regex.IsMatch(value, @"^\(\s*[1-9][0-9]{0,2}\s*\)");
        return "tel:" + ((value.StartsWith('+') || showsAreaCode ? "+" : string.Empty) + digits);
    }
}
