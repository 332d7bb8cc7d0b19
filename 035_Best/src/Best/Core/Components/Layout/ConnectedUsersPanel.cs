/*
 * Lists the users that the ConnectedUsers ledger reports and lets an administrator post a service
 * notice to them. The users field is refilled from Connected.List() on init, on the grid's refresh
 * and on the ledger's Changed event. The header badge and the confirmation toast both count that
 * same list. Title and text are bound two ways to the text box and memo and start with prefilled
 * update wording. Notify posts them with the signed-in name as the author.
 */
using Best.Core.Components.Entry;
using Best.Core.Data;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Layout;

/// <summary>
/// Administration's "Connected users" page - who has the installation open - and the broadcast
/// that goes with it.
///
/// The grid reads the online-user ledger's current snapshot and refreshes on <c>Changed</c>, so
/// nobody has to reload for the table to be true. The broadcast is posted as a service notice,
/// and a toast confirms how many people were connected when it went out.
/// </summary>
public class ConnectedUsersPanel : ComponentBase, IDisposable
{
    [Inject] private IToastNotificationService ToastService { get; set; } = default!;
    [Inject] private ServiceNotices Notices { get; set; } = default!;
    [Inject] private ConnectedUsers Connected { get; set; } = default!;
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "connected-users-panel");
        __builder.OpenElement(2, "h6");
        __builder.AddAttribute(3, "class", "mb-2");
        __builder.AddContent(4, "Connected now ");
        __builder.OpenElement(5, "span");
        __builder.AddAttribute(6, "class", "badge text-bg-secondary connected-users-count");
        // Counts the last loaded snapshot, so it changes only when users is replaced.
        __builder.AddContent(7, users.Count);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(8, "\r\n    ");
        __builder.OpenComponent<StandardGrid<ConnectedUser>>(9);
        __builder.AddComponentParameter(10, "Items", users);
        // Because the callback's receiver is this component, it rerenders after Reload runs, so
        // Reload does not need to call StateHasChanged.
        __builder.AddComponentParameter(11, "OnRefresh", EventCallback.Factory.Create(this, new Action(Reload)));
        __builder.AddComponentParameter(12, "CssClass", "connected-users-grid mb-3");
        // Rows are keyed by UserId, so one user with several pages open appears once, with Pages
        // as the count.
        __builder.AddComponentParameter(13, "KeyFieldName", "UserId");
        __builder.AddAttribute(14, "Columns", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DxGridDataColumn>(15);
            __builder2.AddComponentParameter(16, "FieldName", "Name");
            __builder2.AddComponentParameter(17, "Caption", "Who");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(18, "\r\n            ");
            __builder2.OpenComponent<DxGridDataColumn>(19);
            __builder2.AddComponentParameter(20, "FieldName", "Pages");
            __builder2.AddComponentParameter(21, "Caption", "Pages open");
            __builder2.AddComponentParameter(22, "Width", "110px");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(23, "\r\n            ");
            __builder2.OpenComponent<DxGridDataColumn>(24);
            __builder2.AddComponentParameter(25, "FieldName", "LastPage");
            __builder2.AddComponentParameter(26, "Caption", "On");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(27, "\r\n            ");
            __builder2.OpenComponent<DxGridDataColumn>(28);
            __builder2.AddComponentParameter(29, "FieldName", "Since");
            __builder2.AddComponentParameter(30, "Caption", "Since");
            __builder2.AddComponentParameter(31, "Width", "120px");
            __builder2.AddAttribute(32, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => __builder3 =>
            {
                // Only hour and minute in 24-hour form, for example 14:05; the date is not shown.
                __builder3.AddContent(33, ((ConnectedUser)context.DataItem).Since.ToString("HH:mm"));
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(34, "\r\n\r\n    ");
        __builder.AddMarkupContent(35, "<h6 class=\"mb-2\">Notify everyone</h6>\r\n    ");
        __builder.AddMarkupContent(36, "<p class=\"small text-muted mb-2\">Send this before installing an update: it appears on every open page and under the notification bell.</p>\r\n    ");
        __builder.OpenElement(37, "div");
        __builder.AddAttribute(38, "class", "d-flex flex-column gap-2");
        __builder.AddAttribute(39, "style", "max-width: 640px;");
        __builder.OpenComponent<DxTextBox>(40);
        __builder.AddComponentParameter(41, "InputId", "noticeTitleInput");
        __builder.AddComponentParameter(42, "CssClass", "notice-title");
        __builder.AddComponentParameter(43, "NullText", "#title");
        __builder.AddComponentParameter(44, "Text", title);
        // Together with Text and TextExpression, this forms the two-way binding. Each edit writes
        // back into title, and Notify sends that value.
        __builder.AddComponentParameter(45, "TextChanged", EventCallback.Factory.Create<string>(this, __value => title = __value));
        __builder.AddComponentParameter(46, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => title));
        __builder.CloseComponent();
        __builder.AddMarkupContent(47, "\r\n        ");
        __builder.OpenComponent<DxMemo>(48);
        __builder.AddComponentParameter(49, "InputId", "noticeTextInput");
        __builder.AddComponentParameter(50, "Rows", 3);
        __builder.AddComponentParameter(51, "CssClass", "notice-text");
        __builder.AddComponentParameter(52, "Text", text);
        // The same binding pattern as the title, writing the memo's contents into text.
        __builder.AddComponentParameter(53, "TextChanged", EventCallback.Factory.Create<string>(this, __value => text = __value));
        __builder.AddComponentParameter(54, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => text));
        __builder.CloseComponent();
        __builder.AddMarkupContent(55, "\r\n        ");
        __builder.OpenElement(56, "div");
        __builder.OpenComponent<DxButton>(57);
        __builder.AddComponentParameter(58, "Text", "Notify: service update");
        __builder.AddComponentParameter(59, "CssClass", "notify-update-btn");
        __builder.AddComponentParameter(60, "RenderStyle", ButtonRenderStyle.Warning);
        // Notify is async. The event callback waits for it and then rerenders the panel.
        __builder.AddComponentParameter(61, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Notify));
        __builder.AddComponentParameter(62, "title", "Send the notice to everyone connected");
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        // Takes the first snapshot before subscribing, and the handler then keeps it current.
        users = Connected.List();
        Connected.Changed += OnChanged;
    }

    private void Reload()
    {
        users = Connected.List();
    }

    /// <summary>
    /// A change elsewhere refreshes the list while this page is open, so the table does not
    /// keep showing who was here a moment ago.
    /// </summary>
    private void OnChanged()
    {
        // Changed is raised outside the renderer, so the update goes through InvokeAsync.
        // StateHasChanged is called explicitly because this is not a UI event.
        _ = InvokeAsync(() =>
        {
            users = Connected.List();
            StateHasChanged();
        });
    }

    private async Task Notify()
    {
        // Falls back to "Administrator" when there is no cascading auth state, no identity, or a
        // null name.
        string author = AuthenticationStateTask is null
            ? "Administrator"
            : (await AuthenticationStateTask).User.Identity?.Name ?? "Administrator";

        // Posts whatever the text box and memo hold when the button is clicked.
        Notices.Post(title, text, author);

        // Example: a count of 1 reads "Sent to 1 connected person."; a count of 3 or 0 uses
        // "people". The count comes from the stored list, not a fresh read.
        ToastService.ShowToast(new ToastOptions
        {
            Text = $"Sent to {users.Count} connected {(users.Count == 1 ? "person" : "people")}.",
            RenderStyle = ToastRenderStyle.Success,
            ShowCloseButton = true
        });
    }

    public void Dispose()
    {
        // Removes the handler so the ledger no longer calls into this component after it is
        // disposed.
        Connected.Changed -= OnChanged;
    }

    /// <summary>
    /// Starts as an empty list, never null, so the badge and grid always have something to read.
    /// </summary>
    private IReadOnlyList<ConnectedUser> users = [];
    /// <summary>
    /// These defaults prefill the form, so the administrator can send the standard update notice
    /// without typing.
    /// </summary>
    private string title = "Service update in progress";
    private string text = "A service update is about to be installed. Please save your work now - the app will be unavailable for a few minutes and then come back by itself.";
}
