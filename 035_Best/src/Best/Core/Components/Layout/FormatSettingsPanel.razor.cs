/*
 * Lets the user edit the app-wide date format, date separator, currency code and currency symbol,
 * and shows a live preview. OnInitializedAsync loads the stored settings. Each text box writes
 * straight into the shared settings object and then calls UpdatePreview, which also sets the
 * validation error. SaveAsync refuses to run while that error is set. Otherwise it stores the
 * settings, broadcasts a refresh through AppRefreshNotifier and reports the result in a toast.
 */
using System.Globalization;
using System.Linq.Expressions;
using Best.Core.Data;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Layout;

/// <summary>
/// The date-format and currency sections of the settings: how dates and
/// money figures are displayed, app-wide.
/// The date format is free text made of d, M and y (ddMMyyyy, MMddyyyy) -
/// validated here, shown as a live preview. Saving broadcasts a refresh to
/// the rest of the app.
/// </summary>
public class FormatSettingsPanel : ComponentBase
{
    [Parameter]
    public bool Dark { get; set; } = true;

    [Inject]
    private IToastNotificationService ToastService { get; set; } = default!;

    [Inject]
    private AppRefreshNotifier RefreshNotifier { get; set; } = default!;

    [Inject]
    private AppFormatSettingsService FormatSettingsService { get; set; } = default!;

    private string MutedClass => Dark ? "text-white-50" : "text-muted";

    /// <summary>
    /// A fresh Guid per instance gives each panel its own input id, so two panels on one page do
    /// not share an id.
    /// </summary>
    private readonly string dateFormatInputId = $"dateFormatInput-{Guid.NewGuid():N}";
    /// <summary>
    /// Starts as a default instance so the first render has values to bind before
    /// OnInitializedAsync finishes; it is then replaced by the object the service returns.
    /// </summary>
    private AppFormatSettings settings = new AppFormatSettings();
    /// <summary>
    /// Null means the date format passed validation; SaveAsync checks this before saving anything.
    /// </summary>
    private string? dateFormatError;
    private string previewText = string.Empty;
    /// <summary>
    /// True while a save is in progress; it disables the Save button through its Enabled parameter.
    /// </summary>
    private bool isBusy;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", "form-label small mb-1 " + MutedClass);
        builder.AddContent(2, "Date Format");
        builder.CloseElement();
        builder.AddMarkupContent(3, "\r\n");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "d-flex gap-2 mb-1");

        builder.OpenComponent<DxTextBox>(6);
        builder.AddComponentParameter(7, "InputId", dateFormatInputId);
        builder.AddComponentParameter(8, "CssClass", "required-field flex-fill");
        builder.AddComponentParameter(9, "Text", settings.DateFormat);
        // Each change is written into settings and the preview is recomputed at once, so the error
        // text and preview follow the typed value rather than the saved one.
        builder.AddComponentParameter(10, "TextChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            settings.DateFormat = value;
            UpdatePreview();
        }));
        builder.AddComponentParameter(11, "TextExpression", (Expression<Func<string>>)(() => settings.DateFormat));
        builder.CloseComponent();
        builder.AddMarkupContent(12, "\r\n    ");

        builder.OpenComponent<DxTextBox>(13);
        builder.AddComponentParameter(14, "CssClass", "required-field");
        builder.AddComponentParameter(15, "Width", "52px");
        builder.AddComponentParameter(16, "Text", settings.DateSeparator);
        builder.AddComponentParameter(17, "TextChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            settings.DateSeparator = value;
            UpdatePreview();
        }));
        builder.AddComponentParameter(18, "TextExpression", (Expression<Func<string>>)(() => settings.DateSeparator));
        builder.CloseComponent();
        builder.CloseElement();

        // The error block has its own sequence numbers, so the renderer can add or drop it without
        // disturbing the currency section that follows.
        if (dateFormatError is not null)
        {
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "small text-danger mb-1");
            builder.AddContent(21, dateFormatError);
            builder.CloseElement();
        }

        builder.OpenElement(22, "label");
        builder.AddAttribute(23, "class", "form-label small mb-1 mt-2 " + MutedClass);
        builder.AddContent(24, "Currency");
        builder.CloseElement();
        builder.AddMarkupContent(25, "\r\n");

        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "d-flex gap-2 mb-1");

        builder.OpenComponent<DxTextBox>(28);
        builder.AddComponentParameter(29, "CssClass", "required-field flex-fill");
        builder.AddComponentParameter(30, "Text", settings.CurrencyCode);
        builder.AddComponentParameter(31, "TextChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            settings.CurrencyCode = value;
            UpdatePreview();
        }));
        builder.AddComponentParameter(32, "TextExpression", (Expression<Func<string>>)(() => settings.CurrencyCode));
        builder.CloseComponent();
        builder.AddMarkupContent(33, "\r\n    ");

        builder.OpenComponent<DxTextBox>(34);
        builder.AddComponentParameter(35, "CssClass", "required-field");
        builder.AddComponentParameter(36, "Width", "52px");
        builder.AddComponentParameter(37, "Text", settings.CurrencySymbol);
        builder.AddComponentParameter(38, "TextChanged", EventCallback.Factory.Create<string>(this, value =>
        {
            settings.CurrencySymbol = value;
            UpdatePreview();
        }));
        builder.AddComponentParameter(39, "TextExpression", (Expression<Func<string>>)(() => settings.CurrencySymbol));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(40, "\r\n\r\n");

        builder.OpenElement(41, "div");
        builder.AddAttribute(42, "class", "small " + MutedClass + " mb-2");
        builder.AddContent(43, "Preview: ");
        builder.AddContent(44, previewText);
        builder.CloseElement();
        builder.AddMarkupContent(45, "\r\n\r\n");

        builder.OpenComponent<DxButton>(46);
        builder.AddComponentParameter(47, "Text", "Save");
        builder.AddComponentParameter(48, "CssClass", "save-btn");
        builder.AddComponentParameter(49, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(50, "SizeMode", (SizeMode?)SizeMode.Small);
        builder.AddComponentParameter(51, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, SaveAsync));
        builder.AddComponentParameter(52, "Enabled", !isBusy);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // The stored format is run through the same validation as typed input, so an invalid saved
        // format shows its error immediately.
        settings = await FormatSettingsService.GetAsync();
        UpdatePreview();
    }

    private void UpdatePreview()
    {
        // Validation is case-sensitive and allows nothing but the letters d, M and y. "ddMMyyyy"
        // passes, while "dd-MM-yy", "DDMMYYYY" and an empty or blank value fail. Separators belong
        // in the separate separator box.
        if (string.IsNullOrWhiteSpace(settings.DateFormat)
            || settings.DateFormat.Any(c => c is not ('d' or 'M' or 'y')))
        {
            dateFormatError = "Use only d, M, y (e.g. ddMMyyyy)";
            previewText = string.Empty;
            return;
        }

        dateFormatError = null;
        // The pattern from BuildDatePattern is split on '/', and each group is formatted on its
        // own with the invariant culture. The groups are then joined with the user's separator.
        // For example, groups "dd", "MM" and "yyyy" with separator "-" give day-month-year joined
        // by dashes.
        var groups = AppFormatSettingsService.BuildDatePattern(settings.DateFormat).Split('/');
        var datePart = string.Join(
            settings.DateSeparator,
            groups.Select(group => DateTime.Today.ToString(group, CultureInfo.InvariantCulture)));
        // The money part is a fixed sample figure; only the symbol reflects the settings, and the
        // currency code is not shown.
        previewText = datePart + "    " + settings.CurrencySymbol + " 1,23,456.78";
    }

    private async Task SaveAsync()
    {
        // A failed validation makes Save do nothing; the error text is already on screen.
        if (dateFormatError is not null)
        {
            return;
        }

        isBusy = true;
        try
        {
            // The refresh is broadcast only after SaveAsync returns without throwing, and the
            // success toast only after the broadcast completes.
            await FormatSettingsService.SaveAsync(settings);
            UpdatePreview();
            await RefreshNotifier.NotifyAsync();
            ToastService.ShowToast(new ToastOptions
            {
                Text = "Format settings saved.",
                RenderStyle = ToastRenderStyle.Success,
                ShowCloseButton = true,
            });
        }
        catch (Exception ex)
        {
            // An exception from saving or from the broadcast shows a danger toast with its
            // message. The edited values stay in the panel so the user can retry.
            ToastService.ShowToast(new ToastOptions
            {
                Text = "Couldn't save format settings: " + ex.Message,
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
        }
        finally
        {
            // Runs on success and failure alike, so the Save button is always re-enabled.
            isBusy = false;
        }
    }
}
