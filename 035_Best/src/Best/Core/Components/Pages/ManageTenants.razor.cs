/*
 * Gives a SuperAdmin on the vendor site a hand-built Blazor page for creating companies (tenants),
 * editing their details, managing server sync, restoring a company from its own exports, and
 * changing its status. OnInitializedAsync resolves the optional provisioning and export services
 * and sets allowed; when it is false, only not-found content renders. Focusing a grid row calls
 * SelectAsync, which loads that company's details, pictures, sync log and audit into fields that
 * BuildRenderTree and its helpers read back. Every action button goes through RunAsync, which sets
 * busy to disable the controls, shows a toast, clears the shared inputs on success and reloads the
 * list through LoadAsync.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Best.Controls;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Entry;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

/// <summary>SuperAdmin tenant provisioning. Reachable only on the vendor door.</summary>
[Authorize(Roles = nameof(Role.SuperAdmin))]
[Route("/manage-tenants")]
[ManageTenants.InteractiveServerRenderMode]
public class ManageTenants : ComponentBase
{
    /// <summary>
    /// Used only once, after the first render, to set up keyboard handling and focus on the page.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService
    {
        get;
        set;
    } = null!;
    [Inject] private AuthenticationStateProvider Authentication { get; set; } = null!;
    /// <summary>
    /// The provisioning and export services are looked up here rather than injected, so a missing
    /// registration leaves a null field instead of failing the page.
    /// </summary>
    [Inject] private IServiceProvider Services { get; set; } = null!;

    /// <summary>
    /// Set once in OnInitializedAsync; while false, BuildRenderTree emits only NotFoundContent and
    /// no data is loaded.
    /// </summary>
    private bool allowed;
    /// <summary>
    /// True while RunAsync is working; it feeds the Enabled state of every action button and of the
    /// sync checkbox, so a second click cannot start while one is running.
    /// </summary>
    private bool busy;

    /// <summary>
    /// Starts true, so the New company panel is expanded when the page opens.
    /// </summary>
    private bool newOpen = true;
    private string newCode = string.Empty;
    private string newName = string.Empty;
    private string newHost = string.Empty;
    private string newEmail = string.Empty;
    /// <summary>
    /// Two separate detail objects, so typing into the new-company form never changes the selected
    /// company's form, and the other way round.
    /// </summary>
    private TenantCompanyDetails newDetails = new();
    private TenantCompanyDetails editDetails = new();
    /// <summary>
    /// Pictures chosen but not yet saved, keyed by string to their bytes; each is passed to
    /// TenantCompanyFields as Chosen and then to SaveCompanyAsync, and is replaced by an empty
    /// dictionary after a save.
    /// </summary>
    private Dictionary<string, byte[]> newPictures = new();
    private Dictionary<string, byte[]> editPictures = new();
    /// <summary>
    /// Picture names already stored for the selected company, from CompanyPicturesAsync; only the
    /// edit form gets them, as Saved.
    /// </summary>
    private IReadOnlyList<string> savedPictures = [];
    private bool detailsOpen = true; // an editable section belongs showing
    /// <summary>
    /// Cleared in SelectAsync, so a key issued for one company never appears under another.
    /// </summary>
    private string? syncKey; // shown once, right after issuing

    /// <summary>
    /// Seeded from the selected tenant's SyncMachineId in SelectAsync and sent as typed by
    /// SetSyncMachineAsync.
    /// </summary>
    private string syncMachine = string.Empty;
    /// <summary>
    /// Loaded in SelectAsync and ReloadSyncLogAsync only; LoadAsync does not refresh it.
    /// </summary>
    private IReadOnlyList<TenantSyncLog> syncLog = [];
    // A new one every time it is issued, so its inputs read empty instead of keeping what was typed for the last.
    private int newResetKey;
    /// <summary>
    /// Bumped on each selection and after each details save, for the same reason as newResetKey.
    /// </summary>
    private int editResetKey;
    /// <summary>
    /// Starts false, so the sync panel is collapsed until opened.
    /// </summary>
    private bool syncOpen;
    private TenantCreated? created; // shown once, right after creating
    /// <summary>
    /// Set by grid focus; LoadAsync swaps it for the freshly loaded tenant with the same Code, so
    /// status-dependent buttons follow the stored state.
    /// </summary>
    private Tenant? selected;
    private TenantProvisioningService? provisioning;
    private TenantExportService? exports;
    /// <summary>
    /// Shared by Suspend, Reopen and Close; cleared after each successful action and on each new
    /// selection.
    /// </summary>
    private string reason = string.Empty;
    private string extraHost = string.Empty;
    private IReadOnlyList<Tenant> tenants = [];
    private IReadOnlyList<TenantAudit> audit = [];
    /// <summary>
    /// Actor name passed with every provisioning call; stays "vendor" when the signed-in identity
    /// has no name.
    /// </summary>
    private string me = "vendor";

    // Backups held for the company selected, newest first. Always this company's own name, so a restore can
    // never reach another company's file.
    private IReadOnlyList<TenantExportInfo> selectedExports = [];
    /// <summary>
    /// The FileName of the export chosen in the combo box; the Restore button stays disabled while
    /// it is null.
    /// </summary>
    private string? restoreFile;
    /// <summary>
    /// Has to equal the selected tenant's Code exactly, with ordinal case-sensitive comparison,
    /// before Restore is enabled.
    /// </summary>
    private string restoreConfirm = string.Empty;

    /// <summary>
    /// Sequence numbers are fixed literals per call site; each helper opens its own region, so its
    /// inner numbers can restart at 0 without clashing with the caller's.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A page that is not allowed renders the same content as an unknown address and nothing
        // else.
        if (!allowed)
        {
            builder.OpenComponent<NotFoundContent>(0);
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<PageTitle>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(title => title.AddContent(0, "Tenants")));
        builder.CloseComponent();
        builder.OpenComponent<PageHeader>(3);
        builder.AddComponentParameter(4, "Title", "Tenants");
        builder.CloseComponent();

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "p-3");
        builder.AddAttribute(7, "id", "tenantsRoot");
        builder.AddMarkupContent(8, "<p class=\"text-muted small mb-3\">Each company on this site has its own address, its own accounts and its own data "
            + "(its own schemas of the database). A new company opens only when everything is ready; its first Super Admin gets a one-time password, "
            + "shown here once, and must change it at the first sign-in. Closing a company keeps its data (5-year retention); nothing is deleted from this screen.</p>");
        Panel(builder, 9, "New company", "tenantNewPanel", null, newOpen, value => newOpen = value, NewCompany);

        // Rows are keyed on Code; focusing one passes its DataItem to SelectAsync, and the as cast
        // hands over null if the item is not a Tenant, which clears the selection.
        builder.OpenComponent<StandardGrid<Tenant>>(10);
        builder.AddComponentParameter(11, "Items", tenants);
        builder.AddComponentParameter(12, "PaneCssClass", "mt-3");
        builder.AddComponentParameter(13, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        builder.AddComponentParameter(14, "KeyFieldName", "Code");
        builder.AddComponentParameter(15, "FocusedRowEnabled", true);
        builder.AddComponentParameter(16, "FocusedRowChanged",
            EventCallback.Factory.Create<GridFocusedRowChangedEventArgs>(this, e => SelectAsync(e.DataItem as Tenant)));
        builder.AddAttribute(17, "Columns", (RenderFragment)(columns =>
        {
            Column(columns, 0, "Code", null, "140px");
            Column(columns, 1, "Name", "Company", null);
            // No field name: the cell joins all of the tenant's hosts, so hosts a.example and
            // b.example show as "a.example, b.example".
            Column(columns, 2, null, "Address", "260px", context => cell =>
                cell.AddContent(0, string.Join(", ", ((Tenant)context.DataItem).Hosts.Select(h => h.Host))));
            Column(columns, 3, "Status", null, "120px", context => cell =>
            {
                var tenant = (Tenant)context.DataItem;
                cell.OpenComponent<StatusBadge>(0);
                // Active maps to Success and Suspended to Warning; any other status, Closed among
                // them, gets Neutral.
                cell.AddComponentParameter(1, "Tone", tenant.Status == TenantStatus.Active ? BadgeTone.Success
                    : tenant.Status == TenantStatus.Suspended ? BadgeTone.Warning : BadgeTone.Neutral);
                cell.AddComponentParameter(2, "Text", tenant.Status.ToString());
                cell.CloseComponent();
            });
            Column(columns, 4, "CreatedUtc", "Created", "150px", context => cell =>
                cell.AddContent(0, ClientTime.ToClient(((Tenant)context.DataItem).CreatedUtc).ToString("g")));
        }));
        builder.CloseComponent();

        // The vendor's own row gets no action section; SelectAsync also skips loading company
        // details for it.
        if (selected is not null && selected.Code != "vendor")
        {
            builder.OpenRegion(18);
            SelectedTenant(builder);
            builder.CloseRegion();
        }

        // Audit is loaded for any selected row, the vendor included, so the vendor row can show an
        // audit grid with no actions above it.
        if (audit.Count > 0)
        {
            builder.OpenRegion(19);
            AuditGrid(builder);
            builder.CloseRegion();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Each text box writes straight into its new... field through TextItem; the values are read
    /// only when Create company is clicked.
    /// </summary>
    private void NewCompany(RenderTreeBuilder builder)
    {
        FormLayout(builder, 0, "floating-form", items =>
        {
            TextItem(items, 0, "Code", 3, "tenantCodeInput", "required-field", "#acme - 3 to 20 lower-case letters/digits",
                newCode, value => newCode = value, () => newCode);
            TextItem(items, 1, "Company name", 4, "tenantNameInput", "required-field", null,
                newName, value => newName = value, () => newName);
            TextItem(items, 2, "Address", 5, "tenantHostInput", "required-field", "#acme.portal.example",
                newHost, value => newHost = value, () => newHost);
            TextItem(items, 3, "First Super Admin's e-mail", 6, "tenantAdminEmailInput", "required-field", null,
                newEmail, value => newEmail = value, () => newEmail);
        });
        builder.AddMarkupContent(1, "<h6 class=\"mt-3\">Company details</h6>");
        CompanyFields(builder, 2, "tenantNew", newDetails, newPictures, null, newResetKey);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "d-flex gap-2 mt-2");
        // The tenant-create-btn class is the selector handed to formKeyboard.init after the first
        // render.
        Button(builder, 5, "Create company", "save-btn tenant-create-btn", CreateAsync, !busy, ButtonRenderStyle.Primary, primary: true);
        builder.CloseElement();

        // created is only ever set by CreateAsync, so this alert appears after a create and stays
        // until the component is rebuilt.
        if (created is not null)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "alert alert-success mt-3 mb-0");
            builder.AddAttribute(8, "id", "tenantCreated");
            builder.AddAttribute(9, "role", "status");
            builder.OpenElement(10, "strong");
            builder.AddContent(11, created.Tenant.Name);
            builder.CloseElement();
            builder.AddContent(12, " is open at ");
            builder.OpenElement(13, "strong");
            // Shows the first of the new tenant's hosts as an https address.
            builder.AddContent(14, "https://" + created.Tenant.Hosts[0].Host);
            builder.CloseElement();
            builder.AddContent(15, ". First Super Admin: ");
            builder.OpenElement(16, "strong");
            builder.AddContent(17, created.AdminEmail);
            builder.CloseElement();
            builder.AddContent(18, ", one-time password ");
            builder.OpenComponent<SecretValue>(19);
            builder.AddComponentParameter(20, "Value", created.OneTimePassword);
            builder.AddComponentParameter(21, "InputId", "tenantOneTimePassword");
            builder.AddComponentParameter(22, "CssClass", "ms-1");
            builder.CloseComponent();
            builder.AddContent(23, " - give it to them by phone or in person, never by e-mail; it is not shown again and must be changed at the first sign-in.");
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Reached only when selected is non-null and not the vendor, which is why selected is
    /// dereferenced with !.
    /// </summary>
    private void SelectedTenant(RenderTreeBuilder builder)
    {
        var tenant = selected!;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mt-3");
        builder.AddAttribute(2, "id", "tenantActions");
        builder.OpenElement(3, "h6");
        builder.AddContent(4, $"{tenant.Name} ({tenant.Code})");
        builder.CloseElement();

        // Saving details is disabled both while busy and for a Closed tenant.
        Panel(builder, 5, "Company details", "tenantDetailsPanel", "mb-3", detailsOpen, value => detailsOpen = value, details =>
        {
            CompanyFields(details, 0, "tenantEdit", editDetails, editPictures, savedPictures, editResetKey);
            details.OpenElement(1, "div");
            details.AddAttribute(2, "class", "d-flex gap-2 mt-2");
            Button(details, 3, "Save company details", "save-btn tenant-details-btn", SaveDetailsAsync,
                !busy && tenant.Status != TenantStatus.Closed, ButtonRenderStyle.Primary);
            details.CloseElement();
        });
        Panel(builder, 6, "Server sync (paid)", "tenantSyncPanel", "mb-3", syncOpen, value => syncOpen = value, SyncSection);

        // These two inputs are not tied to one button: reason goes with Suspend, Reopen and Close,
        // and the address with Add address.
        FormLayout(builder, 7, "floating-form", items =>
        {
            TextItem(items, 0, "Reason (goes into the audit)", 6, "tenantReasonInput", null, null,
                reason, value => reason = value, () => reason);
            TextItem(items, 1, "Another address", 6, "tenantExtraHostInput", null, "#acme-builders.example",
                extraHost, value => extraHost = value, () => extraHost);
        });

        // The restore section appears only when TenantExportService is registered; selectedExports
        // holds only this tenant's files, from exports.List(tenant.Code).
        if (exports is not null)
        {
            builder.OpenRegion(8);
            builder.AddMarkupContent(0, "<h6 class=\"mt-3\">Restore from one of its exports</h6>");
            builder.AddMarkupContent(1, "<p class=\"text-muted small mb-2\">Replaces this company's data ONLY - every other company is untouched. "
                + "A fresh export of what is there now is taken first (the way back). Type the company's code to confirm.</p>");
            FormLayout(builder, 2, "floating-form", items =>
            {
                // FileName serves as both the shown text and the value, so restoreFile ends up
                // holding a file name.
                FormItem(items, 0, "Export", 6, _ => combo =>
                {
                    combo.OpenComponent<DxComboBox<TenantExportInfo, string>>(0);
                    combo.AddComponentParameter(1, "Data", selectedExports);
                    combo.AddComponentParameter(2, "TextFieldName", "FileName");
                    combo.AddComponentParameter(3, "ValueFieldName", "FileName");
                    combo.AddComponentParameter(4, "InputId", "tenantRestoreFileInput");
                    combo.AddComponentParameter(5, "SearchMode", ListSearchMode.AutoSearch);
                    combo.AddComponentParameter(6, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                    combo.AddComponentParameter(7, "NullText", "Choose an export");
                    combo.AddComponentParameter(8, "Value", restoreFile);
                    combo.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<string>(this, value => restoreFile = value));
                    // The expression is written with ! only to fit Func<string>; the bound field
                    // itself stays nullable.
                    combo.AddComponentParameter(10, "ValueExpression", (Expression<Func<string>>)(() => restoreFile!));
                    combo.CloseComponent();
                });
                TextItem(items, 1, "Type the code to confirm", 3, "tenantRestoreConfirmInput", null, null,
                    restoreConfirm, value => restoreConfirm = value, () => restoreConfirm);
            });
            builder.CloseRegion();
        }

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "d-flex flex-wrap gap-2 mt-2");
        // Restore is offered only with the export service present and the tenant not Closed, and
        // enabled only with a file chosen and the code typed to match.
        if (exports is not null && tenant.Status != TenantStatus.Closed)
        {
            Button(builder, 11, "Restore", "tenant-restore-btn", RestoreAsync,
                !busy && restoreFile is not null && restoreConfirm == tenant.Code, ButtonRenderStyle.Danger);
        }
        // Buttons depend on status: Active gets Suspend, Suspended gets Reopen, and any status but
        // Closed gets Add address and Close for good; a Closed tenant gets none of these.
        if (tenant.Status == TenantStatus.Active)
        {
            Button(builder, 12, "Suspend", "tenant-suspend-btn", SuspendAsync, !busy, ButtonRenderStyle.Warning);
        }
        if (tenant.Status == TenantStatus.Suspended)
        {
            Button(builder, 13, "Reopen", "tenant-reopen-btn", ReopenAsync, !busy, ButtonRenderStyle.Success);
        }
        if (tenant.Status != TenantStatus.Closed)
        {
            Button(builder, 14, "Add address", "tenant-host-btn", AddHostAsync, !busy,
                ButtonRenderStyle.Secondary, ButtonRenderStyleMode.Outline);
            Button(builder, 15, "Close for good", "tenant-close-btn", CloseAsync, !busy,
                ButtonRenderStyle.Danger, ButtonRenderStyleMode.Outline);
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Reached only through the panel inside SelectedTenant, so selected is set and is not the
    /// vendor.
    /// </summary>
    private void SyncSection(RenderTreeBuilder builder)
    {
        var tenant = selected!;
        builder.AddMarkupContent(0, "<p class=\"text-muted small mb-2\">A backup in case their computer fails: it sends its data to this site every 2 hours "
            + "and nothing comes back. While this is on, that data is read-only here; switch it off to work on the copy after a failure.</p>");
        builder.OpenComponent<DxCheckBox<bool>>(1);
        builder.AddComponentParameter(2, "Checked", tenant.SyncEnabled);
        // The checkbox shows the stored SyncEnabled; after a change, success or failure, RunAsync
        // reloads the tenant, so the box redraws from the stored value.
        builder.AddComponentParameter(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, on => SetSyncAsync(on)));
        builder.AddComponentParameter(4, "Enabled", !busy && tenant.Status != TenantStatus.Closed);
        builder.AddComponentParameter(5, "LabelPosition", LabelPosition.Left);
        builder.AddComponentParameter(6, "CssClass", "tenant-sync-check");
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(label => label.AddContent(0, "Server sync with their local computer")));
        builder.CloseComponent();

        // Computer ID, key, last copy and packet log are shown only while sync is on; the sync key
        // alert below is hidden too once sync is off.
        if (tenant.SyncEnabled)
        {
            FormLayout(builder, 8, "floating-form mt-2", items =>
                TextItem(items, 0, "Their Computer ID", 5, "tenantSyncMachineInput", null,
                    "#from Administration > Server Sync on their computer",
                    syncMachine, value => syncMachine = value, () => syncMachine));

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "d-flex flex-wrap align-items-center gap-2 mt-2");
            Button(builder, 11, "Register computer", "tenant-sync-machine-btn", SetSyncMachineAsync, !busy,
                ButtonRenderStyle.Secondary, ButtonRenderStyleMode.Outline);
            // Disabled while SyncAllowSmaller is already set on the tenant, so the one-time
            // allowance cannot be requested twice.
            Button(builder, 12, "Allow a smaller copy once", "tenant-sync-smaller-btn", AllowSmallerAsync,
                !busy && !tenant.SyncAllowSmaller, ButtonRenderStyle.Secondary, ButtonRenderStyleMode.Outline);
            // Only a hash of the key is kept on the tenant, so the label just tells whether one
            // exists; the key itself comes back once from IssueSyncKeyAsync.
            Button(builder, 13, string.IsNullOrEmpty(tenant.SyncKeyHash) ? "Issue sync key" : "Issue a new key",
                "tenant-sync-key-btn", IssueSyncKeyAsync, !busy, ButtonRenderStyle.Secondary, ButtonRenderStyleMode.Outline);
            builder.OpenElement(14, "span");
            builder.AddAttribute(15, "class", "small text-muted");
            builder.AddAttribute(16, "id", "tenantSyncLast");
            builder.AddContent(17, tenant.SyncLastUtc is { } last
                ? $"Last copy received: {ClientTime.ToClient(last):g}"
                : "No copy received yet.");
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(18, "<h6 class=\"mt-3\">Packets received</h6>");
            builder.OpenComponent<StandardGrid<TenantSyncLog>>(19);
            builder.AddComponentParameter(20, "Items", syncLog);
            builder.AddComponentParameter(21, "CssClass", "tenant-sync-log");
            builder.AddComponentParameter(22, "OnRefresh", EventCallback.Factory.Create(this, ReloadSyncLogAsync));
            builder.AddAttribute(23, "Columns", (RenderFragment)(columns =>
            {
                Column(columns, 0, "Serial", "Serial No", "90px");
                Column(columns, 1, "ReceivedUtc", "Date and time", "150px", context => cell =>
                    cell.AddContent(0, ClientTime.ToClient(((TenantSyncLog)context.DataItem).ReceivedUtc).ToString("g")));
                Column(columns, 2, "Bytes", "Packet size", "110px", context => cell =>
                    cell.AddContent(0, TenantBrand.Size(((TenantSyncLog)context.DataItem).Bytes)));
                Column(columns, 3, "Rows", "Rows changed", "110px");
                Column(columns, 4, "Deleted", null, "80px");
                Column(columns, 5, "Completed", "Status", "110px", context => cell =>
                {
                    var log = (TenantSyncLog)context.DataItem;
                    cell.OpenComponent<StatusBadge>(0);
                    cell.AddComponentParameter(1, "Tone", log.Completed ? BadgeTone.Success : BadgeTone.Warning);
                    cell.AddComponentParameter(2, "Text", log.Completed ? "Completed" : "Error");
                    cell.CloseComponent();
                });
                // The error text gets no fixed width, only a minimum of 160 pixels, so it takes
                // the remaining space.
                Column(columns, 6, "Error", null, null, minWidth: 160);
            }));
            builder.CloseComponent();

            if (syncKey is not null)
            {
                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "alert alert-success mt-2 mb-0");
                builder.AddAttribute(26, "id", "tenantSyncKey");
                builder.AddAttribute(27, "role", "status");
                builder.AddContent(28, "Sync key ");
                builder.OpenComponent<SecretValue>(29);
                builder.AddComponentParameter(30, "Value", syncKey);
                builder.AddComponentParameter(31, "InputId", "tenantSyncKeyValue");
                builder.AddComponentParameter(32, "CssClass", "ms-1");
                builder.CloseComponent();
                builder.AddContent(33, " - enter it on their computer under Administration > Server Sync. It is not shown again.");
                builder.CloseElement();
            }
        }
    }

    /// <summary>
    /// Refreshing this grid calls LoadAsync, which reloads both the tenant list and the selected
    /// tenant's audit.
    /// </summary>
    private void AuditGrid(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h6 class=\"mt-4\">Audit</h6>");
        builder.OpenComponent<StandardGrid<TenantAudit>>(1);
        builder.AddComponentParameter(2, "Items", audit);
        builder.AddComponentParameter(3, "CssClass", "tenant-audit-grid");
        builder.AddComponentParameter(4, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        builder.AddAttribute(5, "Columns", (RenderFragment)(columns =>
        {
            Column(columns, 0, "WhenUtc", "When", "150px", context => cell =>
                cell.AddContent(0, ClientTime.ToClient(((TenantAudit)context.DataItem).WhenUtc).ToString("g")));
            Column(columns, 1, "Action", null, "130px");
            Column(columns, 2, "Details", null, null);
            Column(columns, 3, "By", null, "200px");
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// ExpandedChanged writes the new state back through the given delegate, so a panel the user
    /// collapsed stays collapsed across re-renders.
    /// </summary>
    private void Panel(RenderTreeBuilder builder, int sequence, string header, string id, string? cssClass,
        bool expanded, Action<bool> expandedChanged, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<CollapsiblePanel>(0);
        builder.AddComponentParameter(1, "HeaderText", header);
        builder.AddComponentParameter(2, "Id", id);
        // A null cssClass leaves out the parameter, so the panel's own default applies.
        if (cssClass is not null) builder.AddComponentParameter(3, "CssClass", cssClass);
        builder.AddComponentParameter(4, "Expanded", expanded);
        builder.AddComponentParameter(5, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, expandedChanged));
        builder.AddAttribute(6, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private static void FormLayout(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment items)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddComponentParameter(1, "CssClass", cssClass);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(3, "ChildContent", items);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The item's content is a template; its context argument is ignored by every caller here.
    /// </summary>
    private static void FormItem(RenderTreeBuilder builder, int sequence, string caption, int colSpan, RenderFragment<object> content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "Caption", caption);
        builder.AddComponentParameter(2, "ColSpanMd", colSpan);
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Text, TextChanged and TextExpression together form the two-way binding that bind-Text would
    /// produce; the setter delegate writes the field and the expression names it for the editor.
    /// </summary>
    private void TextItem(RenderTreeBuilder builder, int sequence, string caption, int colSpan, string inputId,
        string? cssClass, string? nullText, string text, Action<string> textChanged, Expression<Func<string>> textExpression) =>
        FormItem(builder, sequence, caption, colSpan, _ => box =>
        {
            box.OpenComponent<DxTextBox>(0);
            box.AddComponentParameter(1, "InputId", inputId);
            if (cssClass is not null) box.AddComponentParameter(2, "CssClass", cssClass);
            if (nullText is not null) box.AddComponentParameter(3, "NullText", nullText);
            box.AddComponentParameter(4, "Text", text);
            box.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            box.AddComponentParameter(6, "TextExpression", textExpression);
            box.CloseComponent();
        });

    /// <summary>
    /// The same fields component serves both the new and the edit form; only the edit form passes
    /// saved pictures, and a changed resetKey goes to it as ResetKey.
    /// </summary>
    private void CompanyFields(RenderTreeBuilder builder, int sequence, string id, TenantCompanyDetails details,
        Dictionary<string, byte[]> chosen, IReadOnlyList<string>? saved, int resetKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<TenantCompanyFields>(0);
        builder.AddComponentParameter(1, "Id", id);
        builder.AddComponentParameter(2, "Details", details);
        builder.AddComponentParameter(3, "Chosen", chosen);
        if (saved is not null) builder.AddComponentParameter(4, "Saved", saved);
        // Problems the fields report, such as a rejected picture, come back through ShowProblem as
        // a danger toast.
        builder.AddComponentParameter(5, "OnProblem", EventCallback.Factory.Create<string>(this, ShowProblem));
        builder.AddComponentParameter(6, "ResetKey", resetKey);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The Func&lt;Task&gt; is wrapped as a mouse-event callback on this component, so the page
    /// re-renders when the click's task completes.
    /// </summary>
    private void Button(RenderTreeBuilder builder, int sequence, string text, string cssClass, Func<Task> click,
        bool enabled, ButtonRenderStyle style, ButtonRenderStyleMode? mode = null, bool primary = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxButton>(0);
        builder.AddComponentParameter(1, "Text", text);
        builder.AddComponentParameter(2, "CssClass", cssClass);
        // Only the create button is marked data-vk-primary.
        if (primary) builder.AddComponentParameter(3, "data-vk-primary", "true");
        builder.AddComponentParameter(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
        builder.AddComponentParameter(5, "Enabled", enabled);
        builder.AddComponentParameter(6, "RenderStyle", style);
        if (mode is not null) builder.AddComponentParameter(7, "RenderStyleMode", mode.Value);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Every null argument leaves its parameter out, so the grid's defaults apply; fieldName is
    /// null only for computed columns such as Address.
    /// </summary>
    private static void Column(RenderTreeBuilder builder, int sequence, string? fieldName, string? caption, string? width,
        RenderFragment<GridDataColumnCellDisplayTemplateContext>? display = null, int? minWidth = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxGridDataColumn>(0);
        if (fieldName is not null) builder.AddComponentParameter(1, "FieldName", fieldName);
        if (caption is not null) builder.AddComponentParameter(2, "Caption", caption);
        if (width is not null) builder.AddComponentParameter(3, "Width", width);
        if (minWidth is not null) builder.AddComponentParameter(4, "MinWidth", minWidth.Value);
        if (display is not null) builder.AddAttribute(5, "CellDisplayTemplate", display);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Service lookup has to come before the allowed check, which needs provisioning; nothing is
    /// loaded for a page that is not allowed.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        provisioning = Services.GetService<TenantProvisioningService>();
        exports = Services.GetService<TenantExportService>();
        // Only the vendor's own site may see tenants at all; the page keys off the code, not its mere presence.
        allowed = provisioning is not null && TenantContext.Current?.Code == "vendor";

        if (!allowed) return;

        var state = await Authentication.GetAuthenticationStateAsync();
        // Read once here; every action later passes this name as the actor.
        me = state.User.Identity?.Name ?? "vendor";
        await LoadAsync();
    }

    /// <summary>
    /// Runs its JavaScript only on the first render of an allowed page; later renders do nothing
    /// here.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender && allowed)
        {
            try
            {
                await JS.InvokeVoidAsync("formKeyboard.init", "tenantsRoot", ".tenant-create-btn", "[data-vk-filter-none]");
                await JS.InvokeVoidAsync("formKeyboard.focusFirstField", "tenantsRoot", null);
            }
            // The page has already gone (disconnected circuit, or prerender still in progress).
            catch (JSDisconnectedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    /// <summary>
    /// Only reached once allowed is true, which requires provisioning, hence the !.
    /// </summary>
    private async Task LoadAsync()
    {
        tenants = await provisioning!.ListAsync();
        if (selected is not null)
        {
            // Re-finds the selection by Code; if that code is no longer listed, selected becomes
            // null and the audit is emptied. With no selection, audit is left as it was.
            selected = tenants.FirstOrDefault(t => t.Code == selected.Code);
            audit = selected is null ? [] : await provisioning.AuditAsync(selected.Code);
        }
    }

    /// <summary>
    /// Clears every per-company input first, so nothing typed for the previous company carries over
    /// to the new one.
    /// </summary>
    private async Task SelectAsync(Tenant? tenant)
    {
        selected = tenant;
        reason = extraHost = restoreConfirm = string.Empty;
        restoreFile = null;
        selectedExports = tenant is null || exports is null
            ? []
            : exports.List(tenant.Code);
        editPictures = new();
        editResetKey++;
        syncKey = null;
        syncMachine = tenant?.SyncMachineId ?? string.Empty;
        // For null or the vendor row, details, sync log and saved pictures keep their old values;
        // they are not shown then, because SelectedTenant is not rendered.
        if (tenant is not null && tenant.Code != "vendor")
        {
            editDetails = await provisioning!.LoadCompanyAsync(tenant.Code);
            syncLog = await provisioning.SyncLogAsync(tenant.Code);
            savedPictures = await provisioning.CompanyPicturesAsync(tenant.Code);
        }
        audit = tenant is null ? [] : await provisioning!.AuditAsync(tenant.Code);
    }

    /// <summary>
    /// Validation runs before anything is created; the thrown TenantProvisioningException reaches
    /// RunAsync as a danger toast, so nothing is provisioned.
    /// </summary>
    private Task CreateAsync() => RunAsync(async () =>
    {
        var problem = CsvValues.FirstValidationError(newDetails);
        if (problem is not null) throw new TenantProvisioningException(problem);

        var result = await provisioning!.CreateAsync(newCode, newName, newHost, newEmail, me);
        // created is set before the details are saved, so if that save throws, the alert with the
        // one-time password still shows while the form keeps its inputs.
        created = result;
        await provisioning.SaveCompanyAsync(created.Tenant.Code, newDetails, newPictures, me);
        newCode = newName = newHost = newEmail = string.Empty;
        newDetails = new();
        newPictures = new();
        // Bumping the key clears the pictures already chosen in the fields component, alongside
        // the emptied text fields.
        newResetKey++;
        return $"{created.Tenant.Name} is open.";
    });

    /// <summary>
    /// Saves the chosen pictures, then rereads the stored picture list and starts a fresh, empty
    /// set of chosen ones.
    /// </summary>
    private Task SaveDetailsAsync() => RunAsync(async () =>
    {
        await provisioning!.SaveCompanyAsync(selected!.Code, editDetails, editPictures, me);
        savedPictures = await provisioning.CompanyPicturesAsync(selected.Code);
        editPictures = new();
        editResetKey++;
        return $"{selected.Name}'s details are saved.";
    });

    private Task SetSyncAsync(bool on) => RunAsync(async () =>
    {
        await provisioning!.SetSyncAsync(selected!.Code, on, me);
        return on ? $"Server sync is on for {selected.Name}." : $"Server sync is off for {selected.Name}.";
    });

    private Task SetSyncMachineAsync() => RunAsync(async () =>
    {
        await provisioning!.SetSyncMachineAsync(selected!.Code, syncMachine, me);
        return "The computer is registered.";
    });

    private Task AllowSmallerAsync() => RunAsync(async () =>
    {
        await provisioning!.AllowSmallerCopyAsync(selected!.Code, me);
        return "The next copy may be much smaller than the backup.";
    });

    /// <summary>
    /// This is the only place syncKey gets a value; it lasts until another tenant is selected.
    /// </summary>
    private Task IssueSyncKeyAsync() => RunAsync(async () =>
    {
        syncKey = await provisioning!.IssueSyncKeyAsync(selected!.Code, me);
        return "A new key is issued. Copy it now.";
    });

    /// <summary>
    /// Returns an empty log when nothing is selected instead of calling the service.
    /// </summary>
    private async Task ReloadSyncLogAsync() =>
        syncLog = selected is null ? [] : await provisioning!.SyncLogAsync(selected.Code);

    private void ShowProblem(string problem) =>
        ToastService.ShowToast(new ToastOptions { Text = problem, RenderStyle = ToastRenderStyle.Danger, ShowCloseButton = true });

    /// <summary>
    /// Suspend, Reopen and Close all pass the shared reason field as typed; it may be empty.
    /// </summary>
    private Task SuspendAsync() => RunAsync(async () =>
    {
        await provisioning!.SuspendAsync(selected!.Code, reason, me);
        return $"{selected.Name} is suspended.";
    });

    private Task ReopenAsync() => RunAsync(async () =>
    {
        await provisioning!.ReopenAsync(selected!.Code, reason, me);
        return $"{selected.Name} is open again.";
    });

    private Task CloseAsync() => RunAsync(async () =>
    {
        await provisioning!.CloseAsync(selected!.Code, reason, me);
        return $"{selected.Name} is closed (its data is kept).";
    });

    // Replaces this company's data with one of its own exports, keeping what was there as a fresh export first.
    // The company's code has to be typed to match before the button opens.
    private Task RestoreAsync() => RunAsync(async () =>
    {
        var version = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "?";
        var from = restoreFile!;
        var before = await exports!.RestoreAsync(
            new TenantInfo(selected!.Code, selected.Name), from, me, version);
        await provisioning!.RecordAsync(selected.Code, "Restored",
            $"From {from}; what was there before is {before}", me);
        restoreFile = null;
        restoreConfirm = string.Empty;
        // The list is reloaded so the export just taken of the old data can be picked at once.
        selectedExports = exports.List(selected.Code);
        return $"{selected.Name} restored from {from}. What was there before is kept as {before}.";
    });

    private Task AddHostAsync() => RunAsync(async () =>
    {
        await provisioning!.AddHostAsync(selected!.Code, extraHost, me);
        // extraHost is still set here; RunAsync clears it only after this message is returned.
        return $"{extraHost} now opens {selected.Name}.";
    });

    /// <summary>
    /// Blazor renders at the first await of the click handler, so the buttons show as disabled
    /// while the work runs.
    /// </summary>
    private async Task RunAsync(Func<Task<string>> work)
    {
        busy = true;
        try
        {
            var message = await work();
            ToastService.ShowToast(new ToastOptions
            {
                Text = message, RenderStyle = ToastRenderStyle.Success, ShowCloseButton = true
            });
            // Cleared only on success; after a failure the reason and address stay in place for
            // correction.
            reason = extraHost = string.Empty;
            await LoadAsync();
        }
        catch (Exception ex) when (ex is TenantProvisioningException or InvalidOperationException
            // A backup file the guard rejects, or one that has gone: the operator's own input to correct.
            or InvalidDataException or FileNotFoundException)
        {
            ToastService.ShowToast(new ToastOptions
            {
                Text = ex.Message, RenderStyle = ToastRenderStyle.Danger, ShowCloseButton = true
            });
            await LoadAsync();
        }
        finally
        {
            busy = false;
        }
    }

    /// <summary>
    /// Applying this attribute to the page is what makes it run in interactive server mode.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
