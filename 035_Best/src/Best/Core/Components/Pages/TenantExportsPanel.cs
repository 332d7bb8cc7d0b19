/*
 * Renders a tenant's data-export panel: a button that starts a new export, and a grid of existing
 * exports showing size, date made, retention date, a download link and a delete button.
 * OnInitialized resolves the export service and the current tenant once, and BuildRenderTree draws
 * nothing unless both were found. Exporting, deleting and refreshing the grid each replace the
 * list with a fresh List call for the tenant's code, so the grid shows whatever the service
 * returns after each action. While an export is running, the busy flag disables the export button
 * and every delete button.
 */
using Best.Core.Components.Entry;
using Best.Core.Tenancy;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Pages;

/// <summary>
/// Where a tenant's administrator asks for its data and sees its exports.
/// </summary>
public class TenantExportsPanel : ComponentBase
{
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private AuthenticationStateProvider Authentication { get; set; } = null!;
    /// <summary>
    /// The export service is resolved through GetService rather than injected, so a site without
    /// TenantExportService gets null here instead of failing to render.
    /// </summary>
    [Inject] private IServiceProvider Services { get; set; } = null!;

    /// <summary>
    /// Both fields are set only in OnInitialized and stay null when unavailable; the handlers below
    /// use ! because their buttons render only when both are present.
    /// </summary>
    private TenantExportService? exports;
    private TenantInfo? tenant;
    private IReadOnlyList<TenantExportInfo> list = Array.Empty<TenantExportInfo>();
    /// <summary>
    /// True from the start of ExportAsync until its finally block; it disables the export button
    /// and all delete buttons.
    /// </summary>
    private bool busy;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Skipping the whole render when either is missing keeps the button and grid handlers from
        // ever running with null fields.
        if (exports is null || tenant is null)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-3");
        builder.AddAttribute(2, "id", "tenantExports");

        builder.OpenElement(3, "p");
        builder.AddAttribute(4, "class", "text-muted small");
        // The five-year figure here and in the delete tooltip is fixed text; whether a delete is
        // allowed comes only from each export's MayBeDeleted.
        builder.AddMarkupContent(5, @"
            Your company's data - every record of every module - as one file you can download. Exports are kept for 5 years;
            one can be deleted only after that. Backups of the whole site are taken by the hosting company.
        ");
        builder.CloseElement();

        builder.AddMarkupContent(6, @"
        ");
        builder.OpenComponent<DxButton>(7);
        builder.AddComponentParameter(8, "Text", "Export my data");
        builder.AddComponentParameter(9, "CssClass", "save-btn tenant-export-btn");
        builder.AddComponentParameter(10, "data-vk-primary", "true");
        builder.AddComponentParameter(11, "Click", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(
            EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ExportAsync)));
        // The button is disabled once ExportAsync's first await yields and the component
        // re-renders, so a second export cannot start while one is in flight.
        builder.AddComponentParameter(12, "Enabled", !busy);
        builder.AddComponentParameter(13, "RenderStyle", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ButtonRenderStyle>(ButtonRenderStyle.Secondary));
        builder.CloseComponent();

        builder.AddMarkupContent(14, @"
        ");
        builder.OpenComponent<StandardGrid<TenantExportInfo>>(15);
        builder.AddComponentParameter(16, "Items", list);
        builder.AddComponentParameter(17, "PaneCssClass", "mt-3");
        // Reload only swaps the list; the re-render after the event callback shows the new rows.
        builder.AddComponentParameter(18, "OnRefresh", EventCallback.Factory.Create(this, Reload));
        builder.AddAttribute(19, "Columns", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<DxGridDataColumn>(20);
            __builder2.AddComponentParameter(21, "FieldName", "FileName");
            __builder2.AddComponentParameter(22, "Caption", "File");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(23, @"
                ");
            __builder2.OpenComponent<DxGridDataColumn>(24);
            __builder2.AddComponentParameter(25, "FieldName", "SizeBytes");
            __builder2.AddComponentParameter(26, "Caption", "Size");
            __builder2.AddComponentParameter(27, "Width", "110px");
            __builder2.AddAttribute(28, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)((context) => (__builder3) => {
                // Bytes are shown as whole kilobytes; for example, 2,500,000 bytes gives 2441.4,
                // shown as "2,441 KB" under a culture that uses commas to group digits.
                __builder3.AddContent(29, $"{((TenantExportInfo)context.DataItem).SizeBytes / 1024.0:N0} KB");
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(30, @"
                ");
            __builder2.OpenComponent<DxGridDataColumn>(31);
            __builder2.AddComponentParameter(32, "FieldName", "TakenOn");
            __builder2.AddComponentParameter(33, "Caption", "Made");
            __builder2.AddComponentParameter(34, "Width", "160px");
            __builder2.AddComponentParameter(35, "DisplayFormat", "g");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(36, @"
                ");
            __builder2.OpenComponent<DxGridDataColumn>(37);
            __builder2.AddComponentParameter(38, "FieldName", "KeepUntil");
            __builder2.AddComponentParameter(39, "Caption", "Kept until");
            __builder2.AddComponentParameter(40, "Width", "150px");
            __builder2.AddAttribute(41, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)((context) => (__builder3) => {
                var export = (TenantExportInfo)context.DataItem;
                // Once an export is past retention, a warning badge replaces the date so deletable
                // rows stand out.
                if (export.MayBeDeleted)
                {
                    __builder3.OpenComponent<Controls.StatusBadge>(42);
                    __builder3.AddComponentParameter(43, "Tone", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Controls.BadgeTone>(Controls.BadgeTone.Warning));
                    __builder3.AddComponentParameter(44, "Text", "Past retention");
                    __builder3.CloseComponent();
                }
                else
                {
                    __builder3.AddContent(45, export.KeepUntil.ToString("dd-MMM-yyyy"));
                }
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(46, @"
                ");
            __builder2.OpenComponent<DxGridDataColumn>(47);
            __builder2.AddComponentParameter(48, "Caption", "");
            __builder2.AddComponentParameter(49, "Width", "200px");
            __builder2.AddAttribute(50, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)((context) => (__builder3) => {
                var export = (TenantExportInfo)context.DataItem;
                __builder3.OpenElement(51, "a");
                __builder3.AddAttribute(52, "class", "btn btn-sm btn-link p-0 me-3");
                // Escaping keeps the file name a single path segment; for example, "a b.zip"
                // becomes "a%20b.zip".
                __builder3.AddAttribute(53, "href", "/tenant-exports/" + Uri.EscapeDataString(export.FileName));
                __builder3.AddAttribute(54, "target", "_blank");
                __builder3.AddContent(55, "Download");
                __builder3.CloseElement();
                __builder3.AddMarkupContent(56, @"
                        ");
                __builder3.OpenElement(57, "button");
                __builder3.AddAttribute(58, "type", "button");
                __builder3.AddAttribute(59, "class", "btn btn-sm btn-link text-danger p-0 tenant-export-delete");
                // Delete is blocked both during an export and for any export still within its
                // retention period.
                __builder3.AddAttribute(60, "disabled", busy || !export.MayBeDeleted);
                __builder3.AddAttribute(61, "title", export.MayBeDeleted
                    ? "Delete this export (past its retention period)"
                    : $"Kept until {export.KeepUntil:dd-MMM-yyyy} - exports are kept {5} years");
                // The lambda captures this row's export, so each button deletes its own file.
                __builder3.AddAttribute(62, "onclick", EventCallback.Factory.Create(this, () => Delete(export)));
                __builder3.AddContent(63, "Delete");
                __builder3.CloseElement();
            }));
            __builder2.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// Uses the same guard as rendering and falls back to an empty list when the service or tenant
    /// is missing.
    /// </summary>
    private void Reload() => list = exports is not null && tenant is not null
        ? exports.List(tenant.Code)
        : Array.Empty<TenantExportInfo>();

    /// <summary>Whether there is anything for this page to do on this site.</summary>
    public static bool Applies(IServiceProvider services) =>
        services.GetService<TenantExportService>() is not null && TenantContext.Current is not null;

    /// <summary>
    /// The tenant is read from TenantContext.Current only here; later calls keep using this
    /// captured value.
    /// </summary>
    protected override void OnInitialized()
    {
        exports = Services.GetService<TenantExportService>();
        tenant = TenantContext.Current;
        if (exports is not null && tenant is not null)
            list = exports.List(tenant.Code);
    }

    /// <summary>
    /// Makes an export that records who asked for it and the running application version, then
    /// reloads the list and reports the outcome as a toast.
    /// </summary>
    private async Task ExportAsync()
    {
        busy = true;
        try
        {
            var state = await Authentication.GetAuthenticationStateAsync();
            // An unauthenticated or unnamed user is recorded as "?".
            var who = state.User.Identity?.Name ?? "?";
            // The version comes from the entry assembly and falls back to "?" when it cannot be
            // read.
            var version = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "?";
            // The service call is not given the tenant code, while the reload below lists by
            // tenant.Code.
            var file = await exports!.ExportAsync(who, version);
            list = exports.List(tenant!.Code);
            ToastService.ShowToast(new ToastOptions { Text = "Exported: " + file, RenderStyle = ToastRenderStyle.Success, ShowCloseButton = true });
        }
        catch (Exception ex)
        {
            // Any failure, whether in reading the user or in the export itself, becomes a danger
            // toast with the exception message, and the list keeps its previous contents.
            ToastService.ShowToast(new ToastOptions { Text = "Export failed: " + ex.Message, RenderStyle = ToastRenderStyle.Danger, ShowCloseButton = true });
        }
        finally { busy = false; }
    }

    /// <summary>
    /// Runs synchronously and does not set busy, so the grid stays interactive during a delete.
    /// </summary>
    private void Delete(TenantExportInfo export)
    {
        try
        {
            // If the service throws, the list is not reloaded and the exception message is shown
            // as a toast.
            exports!.Delete(tenant!.Code, export.FileName);
            list = exports.List(tenant.Code);
        }
        catch (Exception ex)
        {
            // Only the raw exception message is shown, with no prefix, unlike the export failure
            // toast.
            ToastService.ShowToast(new ToastOptions { Text = ex.Message, RenderStyle = ToastRenderStyle.Danger, ShowCloseButton = true });
        }
    }
}
