/*
 * Renders the support ticket page by building its render tree by hand. Every user gets a button
 * that opens a new-ticket popup and a grid of their own tickets; users in the Support or
 * SuperAdmin role also get a queue grid, a per-engineer feedback summary and a recently closed
 * grid. OnInitializedAsync reads the user id and roles from the cascaded authentication state,
 * loads the lists through TicketService in LoadAsync, then subscribes to the service's Changed
 * event so later changes reload and re-render the page; Dispose removes that handler. The grids
 * share the Row cast, the TicketSearch text and a refresh callback bound to LoadAsync. The popup's
 * editors write into the subject, description and priority fields that CreateAsync reads.
 */
using System.Linq.Expressions;
using System.Security.Claims;
using Best.Controls;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Models;
using Best.Core.Support;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using CellTemplate = Microsoft.AspNetCore.Components.RenderFragment<DevExpress.Blazor.GridDataColumnCellDisplayTemplateContext>;

namespace Best.Core.Components.Pages.Collaboration;

/// <summary>The support inbox - raised tickets grouped by who has them, and a
/// form to raise a new one.</summary>
[Authorize(Policy = "PageAccess")]
[Route("/support/tickets")]
[InteractiveServerRenderMode]
public class TicketsPage : ComponentBase, IDisposable
{
    /// <summary>
    /// Set from the NameIdentifier claim in OnInitializedAsync. It stays empty when there is no
    /// authentication state or no such claim, and is passed as-is to ListMineAsync, CreateAsync and
    /// TakeAsync.
    /// </summary>
    private string userId = string.Empty;
    /// <summary>
    /// True for the Support or SuperAdmin role. It gates both the extra sections in BuildRenderTree
    /// and the extra queries in LoadAsync, so those two checks must stay in step.
    /// </summary>
    private bool isSupport;
    [Inject] private TicketService Tickets { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// These start as empty arrays because Blazor can render before OnInitializedAsync finishes
    /// awaiting, so the grids and the feedback loop see zero rows instead of null. LoadAsync
    /// replaces each list wholesale.
    /// </summary>
    private IReadOnlyList<TicketRow> queue = Array.Empty<TicketRow>();
    private IReadOnlyList<TicketRow> mine = Array.Empty<TicketRow>();
    private IReadOnlyList<TicketRow> closed = Array.Empty<TicketRow>();
    private IReadOnlyList<FeedbackLine> feedback = Array.Empty<FeedbackLine>();

    // New ticket popup.
    private bool newVisible;
    /// <summary>
    /// Fixed order of the choices offered in the priority combo box.
    /// </summary>
    private readonly TicketPriority[] priorities =
        [TicketPriority.Low, TicketPriority.Normal, TicketPriority.High, TicketPriority.Urgent];
    private string subject = string.Empty;
    private string description = string.Empty;
    /// <summary>
    /// Default priority; OpenNew resets to it each time the popup opens.
    /// </summary>
    private TicketPriority priority = TicketPriority.Normal;
    /// <summary>
    /// Validation message shown under the popup form when non-empty. CreateAsync sets it and
    /// OpenNew clears it.
    /// </summary>
    private string? newError;

    /// <summary>
    /// Cascaded by the authentication infrastructure when present; OnInitializedAsync treats a null
    /// value as an anonymous user.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    // Pull the typed row out of a grid cell template context.
    private static TicketRow Row(object context)
        => (TicketRow)((DevExpress.Blazor.GridDataColumnCellDisplayTemplateContext)context).DataItem;

    /// <summary>
    /// Sequence numbers are fixed literals so Blazor's diff can match frames between renders. Each
    /// must stay unique and constant for its place in the code; gaps between them are harmless. The
    /// sections sit inside the p-3 div, which closes before the popup is added, so the popup is a
    /// sibling of the page content.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "Support Tickets");
        builder.CloseComponent();

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "p-3 tickets-page");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "d-flex gap-2 align-items-center mb-3");
        builder.OpenComponent<DxButton>(7);
        builder.AddComponentParameter(8, "Text", "New ticket");
        builder.AddComponentParameter(9, "RenderStyle", ButtonRenderStyle.Primary);
        // Opens the popup through OpenNew, which first clears anything left from a previous
        // ticket.
        builder.AddComponentParameter(10, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OpenNew));
        builder.AddComponentParameter(11, "CssClass", "new-ticket-btn");
        builder.CloseComponent();
        builder.AddMarkupContent(13, "<span class=\"text-muted small\">Need it looked at right now? Ask for a live session on the Support page.</span>");
        builder.CloseElement();

        // Support-only sections. Other users see only the header, the button row and My tickets.
        if (isSupport)
        {
            BuildQueue(builder);
        }

        BuildMine(builder);

        if (isSupport)
        {
            BuildFeedback(builder);
            BuildClosed(builder);
        }

        builder.CloseElement();

        // Always added to the tree; newVisible decides whether the popup is shown.
        BuildNewTicketPopup(builder);
    }

    private void BuildQueue(RenderTreeBuilder builder)
    {
        builder.OpenElement(14, "h6");
        builder.AddContent(15, "Queue (");
        // Row count from the last LoadAsync.
        builder.AddContent(16, queue.Count);
        builder.AddContent(17, ")");
        builder.CloseElement();

        builder.OpenComponent<StandardGrid<TicketRow>>(19);
        builder.AddComponentParameter(20, "Items", queue);
        // Refreshing any of the grids reloads every list through LoadAsync, not just this one.
        builder.AddComponentParameter(21, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        // The grid matches search input against the single string that TicketSearch builds for
        // each row.
        builder.AddComponentParameter(22, "SearchText", (Func<TicketRow, string>)TicketSearch);
        builder.AddComponentParameter(23, "CssClass", "ticket-queue");
        builder.AddComponentParameter(24, "FocusedRowEnabled", false);
        builder.AddAttribute(25, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(26);
            columns.AddComponentParameter(27, "Caption", "No");
            columns.AddComponentParameter(28, "Width", "80px");
            // Every cell template goes through Row, so this grid must be fed TicketRow items or
            // the cast throws when the cell renders.
            columns.AddAttribute(29, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(30, Row(context).Number)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(32);
            columns.AddComponentParameter(33, "Caption", "Priority");
            columns.AddComponentParameter(34, "Width", "100px");
            columns.AddAttribute(35, "CellDisplayTemplate", (CellTemplate)(context => cell =>
            {
                cell.OpenElement(36, "span");
                // The class name comes from the enum name: TicketPriority.Urgent gives
                // "ticket-priority ticket-urgent". CSS rules must therefore follow the enum
                // spelling in lower case.
                cell.AddAttribute(37, "class", "ticket-priority ticket-" + Row(context).Ticket.Priority.ToString().ToLowerInvariant());
                cell.AddContent(38, Row(context).Ticket.Priority);
                cell.CloseElement();
            }));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(40);
            columns.AddComponentParameter(41, "Caption", "Subject");
            columns.AddComponentParameter(42, "MinWidth", 220);
            columns.AddAttribute(43, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(44, Row(context).Ticket.Subject)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(46);
            columns.AddComponentParameter(47, "Caption", "From");
            columns.AddComponentParameter(48, "Width", "120px");
            columns.AddAttribute(49, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(50, Row(context).RequesterName)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(52);
            columns.AddComponentParameter(53, "Caption", "Status");
            columns.AddComponentParameter(54, "Width", "160px");
            columns.AddAttribute(55, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(56, StatusText(Row(context).Ticket.Status))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(58);
            columns.AddComponentParameter(59, "Caption", "Assigned to");
            columns.AddComponentParameter(60, "Width", "120px");
            // Unassigned tickets show a dash instead of an empty cell.
            columns.AddAttribute(61, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(62, Row(context).AssigneeName ?? "-")));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(64);
            columns.AddComponentParameter(65, "Caption", "Waiting");
            columns.AddComponentParameter(66, "Width", "110px");
            // Age shows the time elapsed since creation in whole days, hours or minutes.
            columns.AddAttribute(67, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(68, Age(Row(context).Ticket.CreatedUtc))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(70);
            columns.AddComponentParameter(71, "Caption", "");
            columns.AddComponentParameter(72, "Width", "190px");
            columns.AddAttribute(73, "CellDisplayTemplate", (CellTemplate)(context => cell =>
            {
                // The row is read once here and captured by the button lambdas, so each click uses
                // the id of the row the button was rendered for.
                var row = Row(context);
                cell.OpenElement(74, "div");
                cell.AddAttribute(75, "class", "d-flex gap-1");

                cell.OpenComponent<DxButton>(76);
                cell.AddComponentParameter(77, "Text", "Open");
                cell.AddComponentParameter(78, "RenderStyle", ButtonRenderStyle.Primary);
                cell.AddComponentParameter(79, "SizeMode", (SizeMode?)SizeMode.Small);
                cell.AddComponentParameter(80, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => Open(row.Ticket.Id)));
                cell.CloseComponent();

                // Take is offered only while nobody holds the ticket. Once AssigneeId is set, the
                // next render drops the button.
                if (row.Ticket.AssigneeId == null)
                {
                    cell.OpenComponent<DxButton>(81);
                    cell.AddComponentParameter(82, "Text", "Take");
                    cell.AddComponentParameter(83, "RenderStyle", ButtonRenderStyle.Secondary);
                    cell.AddComponentParameter(84, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(85, "SizeMode", (SizeMode?)SizeMode.Small);
                    // Wrapped as Func<Task> so the EventCallback awaits TakeAsync before the
                    // component re-renders.
                    cell.AddComponentParameter(86, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(() => TakeAsync(row.Ticket.Id))));
                    cell.CloseComponent();
                }

                cell.CloseElement();
            }));
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shown to every user, support staff included. It lists the rows ListMineAsync returned for
    /// userId.
    /// </summary>
    private void BuildMine(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(87, "<h6 class=\"mt-4\">My tickets</h6>");

        builder.OpenComponent<StandardGrid<TicketRow>>(88);
        builder.AddComponentParameter(89, "Items", mine);
        builder.AddComponentParameter(90, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        builder.AddComponentParameter(91, "SearchText", (Func<TicketRow, string>)TicketSearch);
        builder.AddComponentParameter(92, "CssClass", "ticket-mine");
        builder.AddComponentParameter(93, "FocusedRowEnabled", false);
        builder.AddAttribute(94, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(95);
            columns.AddComponentParameter(96, "Caption", "No");
            columns.AddComponentParameter(97, "Width", "80px");
            columns.AddAttribute(98, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(99, Row(context).Number)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(101);
            columns.AddComponentParameter(102, "Caption", "Subject");
            columns.AddComponentParameter(103, "MinWidth", 220);
            columns.AddAttribute(104, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(105, Row(context).Ticket.Subject)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(107);
            columns.AddComponentParameter(108, "Caption", "Status");
            columns.AddComponentParameter(109, "Width", "200px");
            columns.AddAttribute(110, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(111, StatusText(Row(context).Ticket.Status))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(113);
            columns.AddComponentParameter(114, "Caption", "Raised");
            columns.AddComponentParameter(115, "Width", "130px");
            // The creation time goes through ClientTime.ToClient and is formatted with the "g"
            // pattern, which is a short date plus a short time in the current culture.
            columns.AddAttribute(116, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(117, ClientTime.ToClient(Row(context).Ticket.CreatedUtc).ToString("g"))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(119);
            columns.AddComponentParameter(120, "Caption", "");
            columns.AddComponentParameter(121, "Width", "110px");
            columns.AddAttribute(122, "CellDisplayTemplate", (CellTemplate)(context => cell =>
            {
                cell.OpenComponent<DxButton>(123);
                cell.AddComponentParameter(124, "Text", "Open");
                cell.AddComponentParameter(125, "RenderStyle", ButtonRenderStyle.Primary);
                cell.AddComponentParameter(126, "SizeMode", (SizeMode?)SizeMode.Small);
                // Unlike the queue grid, Row(context) is evaluated at click time, from the context
                // captured by the template lambda.
                cell.AddComponentParameter(127, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => Open(Row(context).Ticket.Id)));
                cell.CloseComponent();
            }));
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildFeedback(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(128, "<h6 class=\"mt-4\">Feedback by engineer</h6>");

        // The empty-state message and the loop do not depend on each other. With zero lines the
        // loop adds nothing, and with any lines the message is skipped.
        if (feedback.Count == 0)
        {
            builder.OpenComponent<EmptyState>(129);
            builder.AddComponentParameter(130, "Text", "No rated tickets yet.");
            builder.CloseComponent();
        }

        foreach (var line in feedback)
        {
            builder.OpenElement(131, "div");
            builder.AddAttribute(132, "class", "small");
            builder.AddContent(133, line.EngineerName);
            builder.AddContent(134, " - ");
            // Shows one decimal place, so an average of 4.26 appears as 4.3.
            builder.AddContent(135, line.AverageRating.ToString("0.0"));
            builder.AddContent(136, " / 5 over ");
            builder.AddContent(137, line.Closed);
            builder.AddContent(138, " closed ticket");
            // Adds the plural suffix: a Closed of 1 reads "1 closed ticket", while 3 reads "3
            // closed tickets" and 0 reads "0 closed tickets".
            builder.AddContent(139, line.Closed == 1 ? "" : "s");
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Support-only grid of the rows ListClosedAsync returned. It has no action column and shows
    /// only who handled each ticket and how it was rated.
    /// </summary>
    private void BuildClosed(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(140, "<h6 class=\"mt-4\">Recently closed</h6>");

        builder.OpenComponent<StandardGrid<TicketRow>>(141);
        builder.AddComponentParameter(142, "Items", closed);
        builder.AddComponentParameter(143, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        builder.AddComponentParameter(144, "SearchText", (Func<TicketRow, string>)TicketSearch);
        builder.AddComponentParameter(145, "CssClass", "ticket-closed");
        builder.AddComponentParameter(146, "FocusedRowEnabled", false);
        builder.AddAttribute(147, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(148);
            columns.AddComponentParameter(149, "Caption", "No");
            columns.AddComponentParameter(150, "Width", "80px");
            columns.AddAttribute(151, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(152, Row(context).Number)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(154);
            columns.AddComponentParameter(155, "Caption", "Subject");
            columns.AddComponentParameter(156, "MinWidth", 200);
            columns.AddAttribute(157, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(158, Row(context).Ticket.Subject)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(160);
            columns.AddComponentParameter(161, "Caption", "From");
            columns.AddComponentParameter(162, "Width", "110px");
            columns.AddAttribute(163, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(164, Row(context).RequesterName)));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(166);
            columns.AddComponentParameter(167, "Caption", "By");
            columns.AddComponentParameter(168, "Width", "110px");
            columns.AddAttribute(169, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(170, Row(context).AssigneeName ?? "-")));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(172);
            columns.AddComponentParameter(173, "Caption", "Rating");
            columns.AddComponentParameter(174, "Width", "80px");
            // Unrated tickets (null Rating) show a dash; a rating of 4 shows "4 / 5".
            columns.AddAttribute(175, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(176, Row(context).Ticket.Rating is int rating ? $"{rating} / 5" : "-")));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(178);
            columns.AddComponentParameter(179, "Caption", "Feedback");
            columns.AddComponentParameter(180, "MinWidth", 200);
            columns.AddAttribute(181, "CellDisplayTemplate", (CellTemplate)(context => cell =>
                cell.AddContent(182, Row(context).Ticket.Feedback)));
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildNewTicketPopup(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxPopup>(184);
        builder.AddComponentParameter(185, "HeaderText", "New support ticket");
        builder.AddComponentParameter(186, "ShowFooter", true);
        builder.AddComponentParameter(187, "Width", "min(560px, 94vw)");
        // Clicking outside does not dismiss the form, so a half-typed ticket is not lost. Only
        // Cancel, a successful create, or the popup closing itself (reported through
        // VisibleChanged) hides it.
        builder.AddComponentParameter(188, "CloseOnOutsideClick", false);
        builder.AddComponentParameter(189, "Visible", newVisible);
        // Keeps newVisible in step when the popup closes itself, so the next render does not
        // reopen it.
        builder.AddComponentParameter(190, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => newVisible = value));
        builder.AddAttribute(191, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
        {
            body.OpenComponent<DxFormLayout>(192);
            body.AddComponentParameter(193, "CssClass", "w-100");
            body.AddComponentParameter(194, "CaptionPosition", CaptionPosition.Vertical);
            body.AddAttribute(195, "ChildContent", (RenderFragment)(form =>
            {
                form.OpenComponent<DxFormLayoutItem>(196);
                form.AddComponentParameter(197, "Caption", "Subject");
                form.AddComponentParameter(198, "ColSpanMd", 12);
                form.AddAttribute(199, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(200);
                    item.AddComponentParameter(201, "CssClass", "required-field");
                    item.AddComponentParameter(202, "NullText", "#a short title");
                    item.AddComponentParameter(203, "Text", subject);
                    item.AddComponentParameter(204, "TextChanged", EventCallback.Factory.Create<string>(this, value => subject = value));
                    // The Text value, the TextChanged callback and the TextExpression together
                    // form Blazor's two-way binding pattern; the expression identifies the bound
                    // field to the editor.
                    item.AddComponentParameter(205, "TextExpression", (Expression<Func<string>>)(() => subject));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(207);
                form.AddComponentParameter(208, "Caption", "How urgent?");
                form.AddComponentParameter(209, "ColSpanMd", 12);
                form.AddAttribute(210, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxComboBox<TicketPriority, TicketPriority>>(211);
                    item.AddComponentParameter(212, "SearchMode", ListSearchMode.AutoSearch);
                    item.AddComponentParameter(213, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                    item.AddComponentParameter(214, "Data", priorities);
                    item.AddComponentParameter(215, "Value", priority);
                    item.AddComponentParameter(216, "ValueChanged", EventCallback.Factory.Create<TicketPriority>(this, value => priority = value));
                    item.AddComponentParameter(217, "ValueExpression", (Expression<Func<TicketPriority>>)(() => priority));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(219);
                form.AddComponentParameter(220, "Caption", "What happened?");
                form.AddComponentParameter(221, "ColSpanMd", 12);
                form.AddAttribute(222, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxMemo>(223);
                    item.AddComponentParameter(224, "Rows", 5);
                    item.AddComponentParameter(225, "NullText", "#what you were doing, what you expected, what you saw");
                    item.AddComponentParameter(226, "Text", description);
                    item.AddComponentParameter(227, "TextChanged", EventCallback.Factory.Create<string>(this, value => description = value));
                    item.AddComponentParameter(228, "TextExpression", (Expression<Func<string>>)(() => description));
                    item.CloseComponent();
                }));
                form.CloseComponent();
            }));
            body.CloseComponent();

            // Shown inside the body so the message sits next to the fields it refers to. It
            // changes only when CreateAsync or OpenNew runs.
            if (!string.IsNullOrEmpty(newError))
            {
                body.OpenElement(229, "div");
                body.AddAttribute(230, "class", "text-danger small mt-2");
                body.AddContent(231, newError);
                body.CloseElement();
            }
        }));
        builder.AddAttribute(232, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer =>
        {
            footer.OpenComponent<DxButton>(233);
            footer.AddComponentParameter(234, "Text", "Raise ticket");
            footer.AddComponentParameter(235, "RenderStyle", ButtonRenderStyle.Primary);
            // CreateAsync validates, creates and navigates. On a blank subject it leaves the popup
            // open with newError set.
            footer.AddComponentParameter(236, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CreateAsync));
            footer.AddComponentParameter(237, "CssClass", "raise-ticket-btn");
            footer.CloseComponent();

            footer.OpenComponent<DxButton>(239);
            footer.AddComponentParameter(240, "Text", "Cancel");
            footer.AddComponentParameter(241, "RenderStyle", ButtonRenderStyle.Secondary);
            // Hides the popup without clearing the fields; OpenNew clears them on the next open.
            footer.AddComponentParameter(242, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { newVisible = false; }));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Order matters here. The user id and role must be known before LoadAsync, which picks its
    /// queries by isSupport, and the Changed handler is attached only after the first load.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Without cascaded authentication state, the user id stays empty and the support sections
        // stay hidden.
        var state = AuthenticationStateTask is null ? null : await AuthenticationStateTask;
        userId = state?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
        // Comparing with == true turns a null state into false instead of a nullable result.
        isSupport = state?.User.IsInRole("Support") == true
                    || state?.User.IsInRole("SuperAdmin") == true;
        await LoadAsync();
        Tickets.Changed += OnChanged;
    }

    /// <summary>
    /// ListMineAsync always runs; the three support queries run one after another, and only for
    /// support users. Each field is replaced only after its own await returns, so if a call throws,
    /// the lists after it keep their previous values.
    /// </summary>
    private async Task LoadAsync()
    {
        mine = await Tickets.ListMineAsync(userId);
        if (isSupport)
        {
            queue = await Tickets.ListQueueAsync();
            // Passes 50 to ListClosedAsync for the recently closed grid.
            closed = await Tickets.ListClosedAsync(50);
            feedback = await Tickets.FeedbackSummaryAsync();
        }
    }

    /// <summary>
    /// Changed may be raised outside the renderer's synchronization context, so InvokeAsync moves
    /// the reload onto it. StateHasChanged is needed because this is not a UI event callback, which
    /// would re-render automatically.
    /// </summary>
    private void OnChanged() => InvokeAsync(async () => { await LoadAsync(); StateHasChanged(); });

    /// <summary>
    /// Builds one search string per row. A null assignee name or null feedback interpolates as
    /// empty text, and the status uses the same wording as the Status column.
    /// </summary>
    private static string TicketSearch(TicketRow row) =>
        $"{row.Number} {row.Ticket.Priority} {row.Ticket.Subject} {row.RequesterName} {row.AssigneeName} {StatusText(row.Ticket.Status)} {row.Ticket.Feedback}";

    private static string StatusText(TicketStatus status) => TicketsStatus.Text(status);

    /// <summary>
    /// Truncates to whole units and picks the largest unit reached: 26 hours gives "1 d", 90
    /// minutes gives "1 h", and 20 seconds gives "1 min" because of the Math.Max floor. That floor
    /// also turns a creation time slightly in the future into "1 min".
    /// </summary>
    private static string Age(DateTime createdUtc)
    {
        var span = DateTime.UtcNow - createdUtc;
        if (span.TotalDays >= 1) return $"{(int)span.TotalDays} d";
        if (span.TotalHours >= 1) return $"{(int)span.TotalHours} h";
        return $"{Math.Max(1, (int)span.TotalMinutes)} min";
    }

    /// <summary>
    /// Resets the form before showing it, so a cancelled or earlier ticket does not carry over.
    /// </summary>
    private void OpenNew()
    {
        subject = description = string.Empty;
        priority = TicketPriority.Normal;
        newError = null;
        newVisible = true;
    }

    /// <summary>
    /// Only the subject is required, and a whitespace-only subject also fails. On success the popup
    /// closes and the browser moves to the new ticket's page, so the lists are not reloaded here.
    /// </summary>
    private async Task CreateAsync()
    {
        if (string.IsNullOrWhiteSpace(subject))
        {
            newError = "Give the ticket a subject.";
            return;
        }

        var ticket = await Tickets.CreateAsync(userId, subject, description, priority);
        newVisible = false;
        // Relative path, resolved against the app's base URI, the same way as in Open.
        Navigation.NavigateTo("support/tickets/" + ticket.Id);
    }

    private void Open(int id) => Navigation.NavigateTo("support/tickets/" + id);

    /// <summary>
    /// Assigns the ticket to the current user through the service.
    /// </summary>
    private Task TakeAsync(int id) => Tickets.TakeAsync(id, userId);

    /// <summary>
    /// Detaches the handler so the service no longer calls back into this page after the page is
    /// disposed.
    /// </summary>
    public void Dispose() => Tickets.Changed -= OnChanged;

    /// <summary>
    /// Render-mode attribute type that reports InteractiveServer as its Mode.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => Microsoft.AspNetCore.Components.Web.RenderMode.InteractiveServer;
    }
}
