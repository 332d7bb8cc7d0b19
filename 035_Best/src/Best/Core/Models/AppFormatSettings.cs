using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// The application-wide display format used by every module: how dates are shown in pickers
/// and how money is shown (currency code + symbol). A single row, edited by the SuperAdmin
/// under Administration.
/// </summary>
public class AppFormatSettings
{
    public int Id { get; set; }

    // ----- Date -----

    /// <summary>Combination of d, M, y (e.g. ddMMyyyy) for the typed date format.</summary>
    [Required, StringLength(12), RegularExpression("^[dMy]+$", ErrorMessage = "Use only d, M, y (e.g. ddMMyyyy)")]
    public string DateFormat { get; set; } = "ddMMyyyy";

    /// <summary>The separator shown between the date units (e.g. "-").</summary>
    [Required, StringLength(3)]
    public string DateSeparator { get; set; } = "-";

    /// <summary>The placeholder character shown in the masked date pattern (e.g. "_").</summary>
    [Required, StringLength(1, MinimumLength = 1)]
    public string DateMaskChar { get; set; } = "_";

    // ----- Money -----

    /// <summary>ISO currency code used as a prefix for fields that don't carry their own field-level currency (e.g. INR, USD, EUR).</summary>
    [Required, StringLength(3)]
    public string CurrencyCode { get; set; } = "INR";

    /// <summary>The currency symbol shown with money amounts (e.g. ₹, $, €).</summary>
    [Required, StringLength(5)]
    public string CurrencySymbol { get; set; } = "₹";
}
