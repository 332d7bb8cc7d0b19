/*
 * Shows one support ticket with its description, comment thread and status, and offers the actions
 * the current user may take on it. OnInitializedAsync reads the user's id and roles, loads the
 * ticket through TicketService, and then subscribes to the service's Changed event. Every later
 * reload comes through that event, because the action handlers only call the service and never
 * reload the page themselves. BuildRenderTree chooses what to draw from the ticket status, the
 * support and super-admin flags, and whether the user raised the ticket. Three dialogs stay in the
 * tree at all times, and their visibility fields open and close them.
 */
using System.Linq.Expressions;
using System.Security.Claims;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Best.Controls;
using Best.Core.Components.Layout;
using Best.Core.Models;
using Best.Core.Support;

namespace Best.Core.Components.Pages.Collaboration;

// One ticket's full history, and the buttons that move it along: take,
// reply, internal note, assign, wait, resolve, accept, close.
//
// DevExpress is used here - DxMemo for the reply, DxComboBox for "assign to".
[Authorize(Policy = "PageAccess")]
[Route("/support/tickets/{Id:int}")]
[TicketPage.InteractiveServerMode]
public class TicketPage : ComponentBase, IDisposable
{
    /// <summary>
    /// All four services come from dependency injection and are set before OnInitializedAsync runs,
    /// so the null-forgiving defaults are never read.
    /// </summary>
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private TicketService Tickets { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private PresenceService Presence { get; set; } = null!;

    /// <summary>
    /// Comes from the int-constrained route segment. A path whose segment is not an integer does
    /// not reach this page.
    /// </summary>
    [Parameter] public int Id { get; set; }
    /// <summary>
    /// This stays null when no cascading authentication state is provided. The user id is then
    /// empty and both role flags stay false.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    /// <summary>
    /// Each TicketService call gets this id, so every call carries the current user's identity. It
    /// stays empty until OnInitializedAsync has read the NameIdentifier claim.
    /// </summary>
    private string userId = string.Empty;
    private bool isSupport;
    private bool isSuperAdmin;
    /// <summary>
    /// This is false only until the first LoadAsync finishes. It separates "Loading..." from "not
    /// found", because a null detail alone could mean either.
    /// </summary>
    private bool loaded;
    private TicketDetail? detail;
    /// <summary>
    /// This starts empty so the combo box always has data. LoadAsync fills it only for support
    /// users, the only ones who see the assign combo.
    /// </summary>
    private IReadOnlyList<EngineerView> engineers = Array.Empty<EngineerView>();

    private string reply = string.Empty;
    /// <summary>
    /// This is null until an engineer is picked in the combo. AssignAsync does nothing while it is
    /// null, and it is not cleared after an assign.
    /// </summary>
    private string? assignTo;
    private string note = string.Empty;             // the "what was done" note on resolve
    private string reason = string.Empty;           // why someone is sending it back
    private string feedback = string.Empty;
    /// <summary>
    /// The accept popup's combo writes one of the Stars values below into this field. It starts at
    /// 5, so an untouched combo submits 5.
    /// </summary>
    private int rating = 5;

    /// <summary>
    /// These three flags drive the resolve, accept and reopen dialogs through their
    /// Visible/VisibleChanged pairs. Buttons set them to true, and a successful handler sets them
    /// back to false.
    /// </summary>
    private bool resolveVisible;
    private bool acceptVisible;
    private bool reopenVisible;

    // Shown in the accept popup, so a bare number means nothing.
    private readonly List<RatingChoice> ratings = new()
    {
        new(5, "5 - Excellent"),
        new(4, "4 - Good"),
        new(3, "3 - Okay"),
        new(2, "2 - Poor"),
        new(1, "1 - Very poor")
    };

    /// <summary>
    /// The combo binds ValueFieldName to Stars and TextFieldName to Text. Picking "4 - Good"
    /// therefore stores 4 in rating.
    /// </summary>
    private sealed record RatingChoice(int Stars, string Text);

    /// <summary>
    /// Applying this nested attribute to the class has the same effect as declaring the
    /// InteractiveServer render mode. The buttons, bindings and the Changed subscription all need a
    /// live interactive circuit.
    /// </summary>
    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    /// <summary>
    /// This stays false until detail has loaded. After that it is true only when the ticket's
    /// RequesterId equals the signed-in user's id, and it gates the Accept and "Not solved"
    /// buttons.
    /// </summary>
    private bool isRequester => detail != null && detail.Row.Ticket.RequesterId == userId;

    /// <summary>
    /// Turns a status into its display text through TicketsStatus.Text, the same helper the ticket
    /// list uses.
    /// </summary>
    private static string TicketsPage_Status(TicketStatus status) => TicketsStatus.Text(status);

    /// <summary>
    /// The sequence numbers are fixed literals that rise in code order. Blazor's diffing matches
    /// frames by these numbers, so a new element needs a number that is not already in use, not a
    /// renumbering.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Draws one DxButton inside its own region. The region gives the inner frames their own
        // sequence space, which is why every call can reuse 0 to 5 without clashing.
        void Button(RenderTreeBuilder b, int sequence, string text, ButtonRenderStyle style,
            EventCallback<MouseEventArgs> click, string? cssClass = null, bool outline = false)
        {
            b.OpenRegion(sequence);
            b.OpenComponent<DxButton>(0);
            b.AddComponentParameter(1, "Text", text);
            b.AddComponentParameter(2, "RenderStyle", style);
            // RenderStyleMode is added only for outline buttons, so other buttons keep DxButton's
            // default mode.
            if (outline) b.AddComponentParameter(3, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            b.AddComponentParameter(4, "Click", click);
            if (cssClass != null) b.AddComponentParameter(5, "CssClass", cssClass);
            b.CloseComponent();
            b.CloseRegion();
        }

        // The title falls back to "Support ticket" while loading or when nothing was found.
        // Otherwise it joins the ticket number and subject with " - ".
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title",
            detail == null ? "Support ticket" : detail.Row.Number + " - " + detail.Row.Ticket.Subject);
        builder.CloseComponent();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-3 ticket-page");
        // Three states are possible here: not yet loaded, loaded with no ticket (the service
        // returned null), and a full ticket.
        if (!loaded)
        {
            builder.AddMarkupContent(4, "<p class=\"text-muted\">Loading...</p>");
        }
        else if (detail == null)
        {
            builder.AddMarkupContent(5, "<p class=\"text-danger\">That ticket was not found, or it is not yours.</p>");
        }
        else
        {
            var ticket = detail.Row.Ticket;
            builder.AddMarkupContent(6, "<div class=\"mb-2\"><a href=\"support/tickets\" class=\"small\">&larr; All tickets</a></div>");

            // Status line
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "d-flex gap-3 flex-wrap align-items-center mb-2");
            builder.OpenElement(9, "strong");
            builder.AddContent(10, TicketsPage_Status(ticket.Status));
            builder.CloseElement();
            builder.OpenElement(11, "span");
            // The CSS class is built from the lowercased priority text, so a priority whose text
            // is High gives "ticket-priority ticket-high".
            builder.AddAttribute(12, "class", "ticket-priority ticket-" + ticket.Priority.ToString().ToLowerInvariant());
            builder.AddContent(13, ticket.Priority);
            builder.CloseElement();
            builder.OpenElement(14, "span");
            builder.AddAttribute(15, "class", "text-muted small");
            builder.AddContent(16, "Raised by ");
            builder.AddContent(17, detail.Row.RequesterName);
            builder.AddContent(18, " on ");
            // Times are stored in UTC and converted with ClientTime.ToClient before formatting,
            // using the short "g" date-and-time pattern.
            builder.AddContent(19, ClientTime.ToClient(ticket.CreatedUtc).ToString("g"));
            builder.CloseElement();
            builder.OpenElement(20, "span");
            builder.AddAttribute(21, "class", "text-muted small");
            builder.AddContent(22, "Assigned to: ");
            builder.AddContent(23, detail.Row.AssigneeName ?? "nobody yet");
            builder.CloseElement();
            // The queue position is shown only when it is positive, so zero or less hides the span
            // completely.
            if (detail.QueuePosition > 0)
            {
                builder.OpenElement(24, "span");
                builder.AddAttribute(25, "class", "text-muted small");
                builder.AddContent(26, "Number ");
                builder.AddContent(27, detail.QueuePosition);
                builder.AddContent(28, " in the queue");
                builder.CloseElement();
            }
            builder.CloseElement();

            // A description that is null, empty or only whitespace adds no block at all. The
            // pre-wrap style keeps the description's own line breaks.
            if (!string.IsNullOrWhiteSpace(ticket.Description))
            {
                builder.OpenElement(29, "div");
                builder.AddAttribute(30, "class", "ticket-comment mb-3");
                builder.AddAttribute(31, "style", "max-width: 820px; white-space: pre-wrap");
                builder.AddContent(32, ticket.Description);
                builder.CloseElement();
            }

            // The conversation
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "ticket-thread mb-3");
            // Comments are drawn in the order detail.Comments gives them. This page does no
            // filtering of internal notes, so whatever the service returns is shown.
            foreach (var comment in detail.Comments)
            {
                builder.OpenElement(35, "div");
                // A false condition adds null to the string, which adds nothing. A plain public
                // reply by a user therefore gets "ticket-comment" followed by two spaces.
                builder.AddAttribute(36, "class",
                    "ticket-comment " + (comment.IsSupport ? "from-support" : null) + " " + (comment.IsInternal ? "internal" : null));
                builder.OpenElement(37, "div");
                builder.AddAttribute(38, "class", "small text-muted");
                builder.AddContent(39, comment.AuthorName);
                builder.AddContent(40, comment.IsSupport ? " (support)" : "");
                builder.AddContent(41, comment.IsInternal ? " - internal note" : "");
                builder.AddMarkupContent(42, " · ");
                builder.AddContent(43, ClientTime.ToClient(comment.CreatedUtc).ToString("g"));
                builder.CloseElement();
                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "style", "white-space: pre-wrap");
                builder.AddContent(46, comment.Text);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // The Resolved and Closed banners are mutually exclusive. Every other status shows no
            // banner.
            if (ticket.Status == TicketStatus.Resolved)
            {
                builder.OpenElement(47, "div");
                builder.AddAttribute(48, "class", "alert alert-success");
                builder.AddAttribute(49, "style", "max-width: 820px");
                builder.AddMarkupContent(50, "<strong>Marked as resolved.</strong> ");
                builder.AddContent(51, ticket.ResolutionNote);
                // Only the requester can accept or reject a resolution. Support staff viewing
                // someone else's ticket see a waiting message instead.
                if (isRequester)
                {
                    builder.OpenElement(52, "div");
                    builder.AddAttribute(53, "class", "mt-2 d-flex gap-2");
                    Button(builder, 54, "Accept and close", ButtonRenderStyle.Success,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => acceptVisible = true), "ticket-accept-btn");
                    Button(builder, 55, "Not solved", ButtonRenderStyle.Danger,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => reopenVisible = true), "ticket-reopen-btn", outline: true);
                    builder.CloseElement();
                }
                else
                {
                    builder.AddMarkupContent(56, "<div class=\"small mt-1\">Waiting for the person to accept or reopen it.</div>");
                }
                builder.CloseElement();
            }
            else if (ticket.Status == TicketStatus.Closed)
            {
                builder.OpenElement(57, "div");
                builder.AddAttribute(58, "class", "alert alert-secondary");
                builder.AddAttribute(59, "style", "max-width: 820px");
                builder.AddContent(60, "Closed");
                // When ClosedUtc has a value it is converted and shown as a short date. When it is
                // null the text reads just "Closed.".
                builder.AddContent(61, ticket.ClosedUtc is DateTime closed ? " on " + ClientTime.ToClient(closed).ToString("d") : "");
                builder.AddContent(62, ".");
                // The rating line appears only when Rating has a value. Feedback is added after "
                // - " only when it is non-empty, for example "Rating: 4 / 5 - quick fix".
                if (ticket.Rating is int stars)
                {
                    builder.OpenElement(63, "div");
                    builder.AddContent(64, "Rating: ");
                    builder.AddContent(65, stars);
                    builder.AddContent(66, " / 5");
                    builder.AddContent(67, string.IsNullOrEmpty(ticket.Feedback) ? "" : " - " + ticket.Feedback);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            // Reply box
            if (ticket.Status != TicketStatus.Closed)
            {
                builder.OpenElement(68, "div");
                builder.AddAttribute(69, "style", "max-width: 820px");
                builder.OpenComponent<DxMemo>(70);
                builder.AddComponentParameter(71, "Rows", 3);
                builder.AddComponentParameter(72, "NullText", "#write a reply");
                builder.AddComponentParameter(73, "CssClass", "ticket-reply");
                builder.AddComponentParameter(74, "Text", reply);
                builder.AddComponentParameter(75, "TextChanged", EventCallback.Factory.Create<string>(this, value => reply = value));
                // Text, TextChanged and TextExpression together form the same binding that
                // @bind-Text would generate. The expression names the reply field for the editor.
                builder.AddComponentParameter(76, "TextExpression", (Expression<Func<string>>)(() => reply));
                builder.CloseComponent();
                builder.OpenElement(77, "div");
                builder.AddAttribute(78, "class", "d-flex gap-2 align-items-center flex-wrap mt-2");
                Button(builder, 79, "Send reply", ButtonRenderStyle.Primary,
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => ReplyAsync(false)), "ticket-send-btn");
                // Only support users get the internal-note button. Both buttons send the same
                // reply text and differ only in the isInternal flag.
                if (isSupport)
                {
                    Button(builder, 80, "Add internal note", ButtonRenderStyle.Secondary,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => ReplyAsync(true)), outline: true);
                }
                builder.CloseElement();
                builder.CloseElement();
            }

            // Support actions
            if (isSupport && ticket.Status != TicketStatus.Closed)
            {
                builder.OpenElement(81, "div");
                builder.AddAttribute(82, "class", "mt-3 d-flex gap-2 flex-wrap align-items-center");
                // The Take button is hidden only when the signed-in user is already the assignee.
                if (ticket.AssigneeId != userId)
                {
                    Button(builder, 83, "Take this ticket", ButtonRenderStyle.Secondary,
                        EventCallback.Factory.Create<MouseEventArgs>(this, TakeAsync), "ticket-take-btn");
                }

                // The combo's value type is string?, so clearing it writes null into assignTo.
                // Search matches any part of an engineer's name.
                builder.OpenComponent<DxComboBox<EngineerView, string?>>(84);
                builder.AddComponentParameter(85, "SearchMode", ListSearchMode.AutoSearch);
                builder.AddComponentParameter(86, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                builder.AddComponentParameter(87, "Data", engineers);
                builder.AddComponentParameter(88, "TextFieldName", "Name");
                builder.AddComponentParameter(89, "ValueFieldName", "UserId");
                builder.AddComponentParameter(90, "NullText", "Assign to...");
                builder.AddComponentParameter(91, "Width", "180px");
                builder.AddComponentParameter(92, "Value", assignTo);
                builder.AddComponentParameter(93, "ValueChanged", EventCallback.Factory.Create<string?>(this, value => assignTo = value));
                builder.AddComponentParameter(94, "ValueExpression", (Expression<Func<string?>>)(() => assignTo));
                builder.CloseComponent();

                Button(builder, 95, "Assign", ButtonRenderStyle.Secondary,
                    EventCallback.Factory.Create<MouseEventArgs>(this, AssignAsync), outline: true);

                // Only InProgress offers "waiting" and only WaitingForUser offers "carry on". In
                // any other status neither toggle is shown.
                if (ticket.Status == TicketStatus.InProgress)
                {
                    Button(builder, 96, "Waiting for the person", ButtonRenderStyle.Secondary,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => WaitingAsync(true)), outline: true);
                }
                else if (ticket.Status == TicketStatus.WaitingForUser)
                {
                    Button(builder, 97, "Carry on", ButtonRenderStyle.Secondary,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => WaitingAsync(false)), outline: true);
                }

                // A resolved ticket can be reassigned or force-closed, but it cannot be resolved a
                // second time.
                if (ticket.Status != TicketStatus.Resolved)
                {
                    Button(builder, 98, "Mark as resolved", ButtonRenderStyle.Success,
                        EventCallback.Factory.Create<MouseEventArgs>(this, () => resolveVisible = true), "ticket-resolve-btn");
                }

                // Force close is shown only to super admins. It goes straight to the service with
                // no confirmation dialog.
                if (isSuperAdmin)
                {
                    Button(builder, 99, "Force close", ButtonRenderStyle.Danger,
                        EventCallback.Factory.Create<MouseEventArgs>(this, ForceCloseAsync), outline: true);
                }
                builder.CloseElement();
            }
        }
        builder.CloseElement();

        // Resolve dialog
        builder.OpenComponent<ConfirmDialog>(100);
        builder.AddComponentParameter(101, "HeaderText", "Mark as resolved");
        builder.AddComponentParameter(102, "Width", "min(520px, 94vw)");
        builder.AddComponentParameter(103, "ConfirmText", "Mark resolved");
        builder.AddComponentParameter(104, "ConfirmRenderStyle", (ButtonRenderStyle?)ButtonRenderStyle.Success);
        // ConfirmDialog calls ResolveAsync on confirm. The dialog stays open if the service
        // rejects the note, because only success clears resolveVisible.
        builder.AddComponentParameter(105, "OnConfirm", EventCallback.Factory.Create(this, ResolveAsync));
        builder.AddComponentParameter(106, "Visible", resolveVisible);
        builder.AddComponentParameter(107, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => resolveVisible = value));
        builder.AddAttribute(108, "ChildContent", (RenderFragment)(content =>
        {
            content.AddMarkupContent(0, "<p class=\"small text-muted\">Say what you did. The person then checks it and accepts or reopens the ticket.</p>");
            content.OpenComponent<DxMemo>(1);
            content.AddComponentParameter(2, "Rows", 4);
            content.AddComponentParameter(3, "NullText", "#what was done to solve it");
            content.AddComponentParameter(4, "Text", note);
            content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => note = value));
            content.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => note));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        // Accept popup
        builder.OpenComponent<DxPopup>(109);
        builder.AddComponentParameter(110, "HeaderText", "Accept and close");
        builder.AddComponentParameter(111, "ShowFooter", true);
        builder.AddComponentParameter(112, "Width", "min(520px, 94vw)");
        // Turning off outside-click closing keeps a stray click from throwing away the rating and
        // feedback being entered.
        builder.AddComponentParameter(113, "CloseOnOutsideClick", false);
        builder.AddComponentParameter(114, "Visible", acceptVisible);
        builder.AddComponentParameter(115, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => acceptVisible = value));
        // Each nested RenderFragment gets its own builder, which is why the sequence numbers
        // restart at 0 inside the body, the layout and each item.
        builder.AddAttribute(116, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
        {
            body.OpenComponent<DxFormLayout>(0);
            body.AddComponentParameter(1, "CssClass", "w-100");
            body.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            body.AddAttribute(3, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(0);
                layout.AddComponentParameter(1, "Caption", "How was the help?");
                layout.AddComponentParameter(2, "ColSpanMd", 12);
                layout.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxComboBox<RatingChoice, int>>(0);
                    item.AddComponentParameter(1, "SearchMode", ListSearchMode.AutoSearch);
                    item.AddComponentParameter(2, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                    item.AddComponentParameter(3, "Data", ratings);
                    item.AddComponentParameter(4, "TextFieldName", "Text");
                    item.AddComponentParameter(5, "ValueFieldName", "Stars");
                    item.AddComponentParameter(6, "Value", rating);
                    item.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => rating = value));
                    item.AddComponentParameter(8, "ValueExpression", (Expression<Func<int>>)(() => rating));
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(4);
                layout.AddComponentParameter(5, "Caption", "Your feedback (optional)");
                layout.AddComponentParameter(6, "ColSpanMd", 12);
                layout.AddAttribute(7, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxMemo>(0);
                    item.AddComponentParameter(1, "Rows", 3);
                    item.AddComponentParameter(2, "NullText", "#anything we could do better?");
                    item.AddComponentParameter(3, "Text", feedback);
                    item.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => feedback = value));
                    item.AddComponentParameter(5, "TextExpression", (Expression<Func<string>>)(() => feedback));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            body.CloseComponent();
        }));
        // The footer buttons reuse the Button helper with the footer builder, so its region keeps
        // their sequence numbers apart.
        builder.AddAttribute(117, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer =>
        {
            Button(footer, 0, "Close the ticket", ButtonRenderStyle.Success,
                EventCallback.Factory.Create<MouseEventArgs>(this, AcceptAsync), "ticket-accept-confirm-btn");
            Button(footer, 1, "Cancel", ButtonRenderStyle.Secondary,
                EventCallback.Factory.Create<MouseEventArgs>(this, () => acceptVisible = false));
        }));
        builder.CloseComponent();

        // Reopen dialog
        builder.OpenComponent<ConfirmDialog>(118);
        builder.AddComponentParameter(119, "HeaderText", "Not solved");
        builder.AddComponentParameter(120, "Width", "min(520px, 94vw)");
        builder.AddComponentParameter(121, "ConfirmText", "Send back to support");
        // The Danger flag gives the "Send back to support" confirm button ConfirmDialog's danger
        // style. The resolve dialog instead passes an explicit Success style.
        builder.AddComponentParameter(122, "Danger", true);
        builder.AddComponentParameter(123, "OnConfirm", EventCallback.Factory.Create(this, ReopenAsync));
        builder.AddComponentParameter(124, "Visible", reopenVisible);
        builder.AddComponentParameter(125, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => reopenVisible = value));
        builder.AddAttribute(126, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<DxMemo>(0);
            content.AddComponentParameter(1, "Rows", 4);
            content.AddComponentParameter(2, "NullText", "#what is still wrong?");
            content.AddComponentParameter(3, "Text", reason);
            content.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => reason = value));
            content.AddComponentParameter(5, "TextExpression", (Expression<Func<string>>)(() => reason));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Authentication must be read before the first load, because GetAsync takes userId and
    /// isSupport. It decides the ticket access and whether the engineer list is fetched.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (AuthenticationStateTask != null)
        {
            var state = await AuthenticationStateTask;
            userId = state?.User.FindFirstValue(System.Security.Claims.ClaimTypes.NameIdentifier) ?? string.Empty;
            isSuperAdmin = state?.User.IsInRole("SuperAdmin") == true;
            // A super admin counts as support too, so they get every support action plus Force
            // close.
            isSupport = isSuperAdmin || state?.User.IsInRole("Support") == true;
        }

        await LoadAsync();
        // The subscription starts after the first load finishes. Dispose removes it, otherwise the
        // service's event would keep this component alive and keep calling it.
        Tickets.Changed += OnChanged;
    }

    private async Task LoadAsync()
    {
        // A null result selects the "not found, or it is not yours" message. LoadAsync still sets
        // loaded, so the page does not stay on "Loading...".
        detail = await Tickets.GetAsync(Id, userId, isSupport);
        if (isSupport) engineers = await Presence.ListEngineersAsync();
        loaded = true;
    }

    /// <summary>
    /// The Changed event may fire outside this component's render context. InvokeAsync moves the
    /// reload and StateHasChanged onto the renderer, and discarding the task lets the event handler
    /// return at once.
    /// </summary>
    private void OnChanged() => _ = InvokeAsync(async () => { await LoadAsync(); StateHasChanged(); });

    /// <summary>
    /// The box clears only when AddCommentAsync returns true, so text the service rejects stays in
    /// place for editing.
    /// </summary>
    private async Task ReplyAsync(bool isInternal)
    {
        if (await Tickets.AddCommentAsync(Id, userId, isSupport, reply, isInternal))
            reply = string.Empty;
    }

    /// <summary>
    /// These three return the service task without touching page state. The new status reaches the
    /// page only through the Changed event and OnChanged.
    /// </summary>
    private Task TakeAsync() => Tickets.TakeAsync(Id, userId);
    private async Task AssignAsync() { if (assignTo != null) await Tickets.AssignAsync(Id, assignTo, userId); }
    private Task WaitingAsync(bool waiting) => Tickets.SetWaitingAsync(Id, waiting);

    /// <summary>
    /// A false result leaves the dialog open and keeps the typed note, so the user can change it
    /// and confirm again.
    /// </summary>
    private async Task ResolveAsync()
    {
        if (await Tickets.ResolveAsync(Id, userId, note))
        {
            resolveVisible = false;
            note = string.Empty;
        }
    }

    /// <summary>
    /// Rating and feedback are not reset after a successful accept. The toast is shown only when
    /// the service reports success.
    /// </summary>
    private async Task AcceptAsync()
    {
        if (await Tickets.AcceptAsync(Id, userId, rating, feedback))
        {
            acceptVisible = false;
            ToastService.ShowToast(new ToastOptions
            {
                Text = "Thank you - the ticket is closed.",
                RenderStyle = ToastRenderStyle.Success, ShowCloseButton = true
            });
        }
    }

    /// <summary>
    /// This works like ResolveAsync: the dialog closes and the reason clears only when the service
    /// accepts the reopen.
    /// </summary>
    private async Task ReopenAsync()
    {
        if (await Tickets.ReopenAsync(Id, userId, reason))
        {
            reopenVisible = false;
            reason = string.Empty;
        }
    }

    /// <summary>
    /// The call passes only the ticket id. Showing the button only to super admins happens in
    /// BuildRenderTree.
    /// </summary>
    private Task ForceCloseAsync() => Tickets.ForceCloseAsync(Id);

    /// <summary>
    /// Removes the same handler that OnInitializedAsync added, so the service stops calling this
    /// page once it is gone.
    /// </summary>
    public void Dispose() => Tickets.Changed -= OnChanged;
}
