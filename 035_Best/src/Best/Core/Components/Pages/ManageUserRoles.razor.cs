/*
 * Shows a grid of every user's email with one checkbox column per role in AppRoles.All, and writes
 * each tick or untick to ASP.NET Core Identity at once. OnInitializedAsync finds the signed-in
 * user's id, loads the users ordered by email, and builds a Row holding each user's role names.
 * Until that finishes, rows is null and a loading line renders instead of the grid. Each
 * checkbox's CheckedChanged calls SetAsync, which changes the role in Identity, copies a success
 * into the matching Row and shows a toast. GridPageSizeSync reports page sizes, which
 * OnGridPageSize stores for the grid.
 */
using System.Security.Claims;
using Best.Core.Data;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;

namespace Best.Core.Components.Pages;

// SuperAdmin only — checkboxes grant/revoke roles straight away, with a toast
// confirming each change. Roles are read when the page loads, so a change
// made elsewhere (another admin's tab, or straight in SQL) needs a reload
// before it shows.
[Authorize(Roles = "SuperAdmin")]
[Route("/manage-user-roles")]
[ManageUserRoles.InteractiveServerRenderModeAttribute]
public class ManageUserRoles : ComponentBase
{
    [Inject] private AppRefreshNotifier RefreshNotifier { get; set; } = default!;
    [Inject] private IToastNotificationService ToastService { get; set; } = default!;
    [Inject] private UserManager<ApplicationUser> UserManager { get; set; } = default!;
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    /// <summary>
    /// Starts at the built-in page size and is replaced whenever GridPageSizeSync reports a new
    /// size through OnGridPageSize.
    /// </summary>
    private int gridPageSize = UserGridSettings.BuiltInPageSize;
	private void OnGridPageSize(int size) { gridPageSize = size; StateHasChanged(); }
    /// <summary>
    /// Null means the users have not loaded yet, and BuildRenderTree shows the loading text for
    /// that case.
    /// </summary>
    private List<Row>? rows;
    /// <summary>
    /// Holds the signed-in user's Identity id; it stays empty when there is no authentication state
    /// or no NameIdentifier claim.
    /// </summary>
    private string myId = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "User Roles");
        builder.CloseComponent();
        builder.OpenComponent<GridPageSizeSync>(3);
        builder.AddComponentParameter(4, "SizeChanged", EventCallback.Factory.Create<int>(this, OnGridPageSize));
        builder.CloseComponent();
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "p-3 user-roles");
        if (rows == null)
        {
            builder.AddMarkupContent(8, "<p class=\"text-muted\">Loading...</p>");
        }
        else
        {
            builder.OpenComponent<DxGrid>(9);
            builder.AddComponentParameter(10, "TextWrapEnabled", false);
            builder.AddComponentParameter(11, "Data", rows);
            builder.AddComponentParameter(12, "PageSize", gridPageSize);
            builder.AddComponentParameter(13, "CssClass", "user-roles-grid");
            builder.AddComponentParameter(14, "FocusedRowEnabled", false);
            builder.AddComponentParameter(15, "ShowFilterRow", true);
            builder.AddAttribute(16, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridDataColumn>(17);
                columns.AddComponentParameter(18, "FieldName", "Email");
                columns.AddComponentParameter(19, "Caption", "Person");
                columns.AddComponentParameter(20, "MinWidth", 240);
                columns.CloseComponent();
                // Adds one column for each role name. These columns have no FieldName, so each
                // cell comes only from CellDisplayTemplate, and sorting and the filter-row editor
                // are turned off for them.
                foreach (var roleName in AppRoles.All)
                {
                    columns.OpenComponent<DxGridDataColumn>(21);
                    columns.AddComponentParameter(22, "Caption", roleName);
                    columns.AddComponentParameter(23, "Width", "150px");
                    columns.AddComponentParameter(24, "TextAlignment", GridTextAlignment.Center);
                    columns.AddComponentParameter(25, "AllowSort", (bool?)false);
                    columns.AddComponentParameter(26, "FilterRowEditorVisible", false);
                    columns.AddAttribute(27, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                    {
                        var row = (Row)context.DataItem;
                        cell.OpenElement(28, "div");
                        // Stops the click from bubbling out of the cell, so ticking a box does not
                        // also reach the grid's own click handling.
                        cell.AddEventStopPropagationAttribute(29, "onclick", true);
                        cell.OpenComponent<DxCheckBox<bool>>(30);
                        // Roles compares case-insensitively, so a role stored as "superadmin"
                        // still ticks the "SuperAdmin" column.
                        cell.AddComponentParameter(31, "Checked", row.Roles.Contains(roleName));
                        // The lambda captures this row and this roleName, so each checkbox changes
                        // only its own user and role.
                        cell.AddComponentParameter(32, "CheckedChanged", EventCallback.Factory.Create<bool>(this, (Func<bool, Task>)(value => SetAsync(row, roleName, value))));
                        // Nobody can take the SuperAdmin role away from themselves.
                        cell.AddComponentParameter(33, "Enabled", !row.IsMe || roleName != "SuperAdmin");
                        cell.AddComponentParameter(34, "ShowValidationIcon", (bool?)false);
                        cell.CloseComponent();
                        cell.CloseElement();
                    }));
                    columns.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // "Me" marker is per-session (current user's id) — captured before the
        // bulk loop so every Row built below shares one value.
        var state = AuthenticationStateTask is { } asyncTask ? await asyncTask : null;
        // The NameIdentifier claim carries the Identity user id, which is then compared with each
        // user's Id to set IsMe.
        myId = state?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;

        // ToList finishes reading the users before the per-user GetRolesAsync queries run against
        // the same store.
        var users = UserManager.Users.OrderBy(u => u.Email).ToList();
        rows = new();
        foreach (var u in users)
        {
            var row = new Row
            {
                Id = u.Id,
                Email = u.Email ?? u.UserName ?? u.Id,
                IsMe = u.Id == myId
            };
            // Reads the DB's role table once at startup; a change made
            // elsewhere (another admin's tab, or straight in SQL) isn't
            // reflected until the page reloads.
            foreach (var role in await UserManager.GetRolesAsync(u))
                row.Roles.Add(role);
            rows.Add(row);
        }
    }

    // Applies a checkbox change straight away, revoking or granting the role,
    // and toasts the outcome either way.
    private async Task SetAsync(Row row, string role, bool on)
    {
        // Row keeps only strings, so the user is looked up again by id. If that user no longer
        // exists, the method returns with no toast and no change.
        var u = await UserManager.FindByIdAsync(row.Id);
        if (u == null) return;
        IdentityResult result;
        if (on)
            result = await UserManager.AddToRoleAsync(u, role);
        else
            result = await UserManager.RemoveFromRoleAsync(u, role);
            // The row changes only on success. When Identity refuses, for example because another
            // tab already granted the role, Roles stays as it was and the checkbox keeps its old
            // state.
            if (result.Succeeded)
            {
                if (on) row.Roles.Add(role);
                else row.Roles.Remove(role);
            }

            // On failure the toast joins every Identity error description with spaces. On success
            // it names the user, the role and the direction of the change.
            ToastService.ShowToast(new ToastOptions
            {
                Text = result.Succeeded
                            ? $"{row.Email} {(on ? "now has" : "no longer has")} the {role} role."
                            : string.Join(" ", result.Errors.Select(e => e.Description)),
                RenderStyle = result.Succeeded ? ToastRenderStyle.Success : ToastRenderStyle.Danger,
                ShowCloseButton = true                
            });
    }

    /// <summary>
    /// A snapshot of one user taken at load time. Only Roles changes afterwards, and only through
    /// SetAsync.
    /// </summary>
    private sealed class Row
    {
        public required string Id { get; init; }
        public required string Email { get; init; }
        public required bool IsMe { get; init; }
        public HashSet<string> Roles { get; } = new(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Gives the page the interactive server render mode, so checkbox events run on the server
    /// against UserManager.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
