/*
 * Shows the signed-in user's meetings in a read-only month scheduler and a searchable grid, and
 * lets them create, edit, answer, cancel and join meetings through a popup form and row buttons.
 * On first load it reads the user id and SuperAdmin role, loads the people who can be invited
 * (everyone but the user) and the project link choices, and only then calls LoadAsync. LoadAsync
 * fetches a four-month window of meetings and rebuilds the grid list, the scheduler appointments
 * and the scheduler storage together. Each change (reply, save, cancel) awaits the meeting service
 * and then calls LoadAsync again so both views refresh. The edit object is the form state shared
 * by OpenEdit, the popup markup and SaveAsync, and editVisible opens and closes the popup.
 */
using System.Linq.Expressions;
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DevExpress.Blazor;
using Best.Controls;
using Best.Core.Collaboration;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Models;

namespace Best.Core.Components.Pages.Collaboration;

/// <summary>
/// The page needs the "PageAccess" policy, is served at /meetings, and renders interactively on the
/// server through the nested attribute class declared below.
/// </summary>
[Authorize(Policy = "PageAccess")]
[Route("/meetings")]
[MeetingsPage.InteractiveServerRenderMode]
public class MeetingsPage : ComponentBase, IDisposable
{
    [Inject] IDialogService DialogService { get; set; } = default!;
    [Inject] IToastNotificationService ToastService { get; set; } = default!;
    [Inject] NavigationManager Navigation { get; set; } = default!;
    [Inject] CollabBus Bus { get; set; } = default!;
    [Inject] ChatService Chat { get; set; } = default!;
    [Inject] MeetingService Meetings { get; set; } = default!;

    /// <summary>
    /// Can be null when no authentication state cascades down; OnInitializedAsync then leaves
    /// userId empty and isSuperAdmin false.
    /// </summary>
    [CascadingParameter] Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    /// <summary>
    /// Key packs "kind|id|text" so that SaveAsync can split it back into the meeting's link fields;
    /// Text is the label shown in the combo box.
    /// </summary>
    sealed record LinkChoice(string Key, string Text);
    /// <summary>
    /// Minutes is the value bound to MeetingEdit.ReminderMinutes; 0 is the "No reminder" entry.
    /// </summary>
    sealed record ReminderChoice(int Minutes, string Text);

    sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }

    /// <summary>
    /// Empty when there is no signed-in user; it is compared with organiser and attendee ids and
    /// passed to every service call.
    /// </summary>
    string userId = string.Empty;
    bool isSuperAdmin;
    /// <summary>
    /// Meetings as returned by the service; the grid shows this list and the scheduler appointments
    /// are built from it.
    /// </summary>
    List<MeetingView> views = new();
    List<Appt> appointments = new();
    /// <summary>
    /// LoadAsync swaps in a new instance instead of changing this one, so the scheduler gets a new
    /// DataStorage reference on the next render.
    /// </summary>
    DxSchedulerDataStorage storage = new();
    IReadOnlyList<PersonView> people = [];
    /// <summary>
    /// Filled once in OnInitializedAsync from every link source; when it stays empty, the project
    /// field is left out of the form.
    /// </summary>
    List<LinkChoice> linkChoices = new();
    /// <summary>
    /// The fixed reminder options; MeetingEdit's default of 10 minutes matches the "10 minutes
    /// before" entry, so a new meeting opens with that option already chosen.
    /// </summary>
    readonly List<ReminderChoice> reminders =
    [
        new(0, "No reminder"), new(5, "5 minutes before"), new(10, "10 minutes before"),
        new(15, "15 minutes before"), new(30, "30 minutes before"), new(60, "1 hour before")
    ];

    /// <summary>
    /// Bound to the popup's Visible; OpenEdit sets it, and Close, a successful save or the popup's
    /// own VisibleChanged clear it.
    /// </summary>
    bool editVisible;
    /// <summary>
    /// Validation message from SaveAsync, shown under the form; OpenEdit clears it each time the
    /// popup opens.
    /// </summary>
    string? editError;
    MeetingEdit edit = new();

    /// <summary>
    /// Row shape that the scheduler maps by property name in LoadAsync; Start and End hold
    /// client-local times, and Type is not assigned here, so it keeps 0.
    /// </summary>
    sealed class Appt
    {
        public int Id { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Caption { get; set; } = string.Empty;
        public string? Description { get; set; }
        public int Type { get; set; }
    }

    /// <summary>
    /// Form model whose Start and End are client-local times; SaveAsync turns them into UTC. Id 0
    /// marks a new meeting, and AttendeeIds never holds the organiser.
    /// </summary>
    sealed class MeetingEdit
    {
        public int Id { get; set; }
        public string Title { get; set; } = string.Empty;
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string? Description { get; set; }
        public IEnumerable<string> AttendeeIds { get; set; } = Array.Empty<string>();
        public string? GuestEmails { get; set; }
        public string? LinkKey { get; set; }
        public int ReminderMinutes { get; set; } = 10;
    }

    /// <summary>
    /// The markup is built by hand, so each sequence number is a fixed literal for its place in the
    /// code; the diff matches frames across renders by these numbers, and blocks that are shown
    /// only sometimes keep their own numbers.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "Meetings");
        builder.CloseComponent();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-3 meetings-page");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "d-flex gap-2 align-items-center flex-wrap mb-3");
        builder.OpenComponent<DxButton>(6);
        builder.AddComponentParameter(7, "Text", "New meeting");
        builder.AddComponentParameter(8, "RenderStyle", ButtonRenderStyle.Primary);
        // Passing null makes OpenEdit fill the form for a new meeting starting at the next full
        // hour.
        builder.AddComponentParameter(9, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenEdit(null)));
        builder.AddComponentParameter(10, "CssClass", "new-meeting-btn");
        builder.CloseComponent();
        builder.OpenComponent<DxButton>(11);
        builder.AddComponentParameter(12, "Text", "Instant meeting");
        builder.AddComponentParameter(13, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(14, "RenderStyleMode", ButtonRenderStyleMode.Outline);
        // Goes straight to a new room and saves nothing, so instant meetings never show up in the
        // scheduler or grid.
        builder.AddComponentParameter(15, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, StartInstant));
        builder.AddComponentParameter(16, "CssClass", "instant-meeting-btn");
        builder.CloseComponent();
        builder.CloseElement();

        // Every create, edit, delete, drag and resize action is turned off, so the calendar only
        // displays; all changes go through the popup and the grid buttons.
        builder.OpenComponent<DxScheduler>(17);
        builder.AddComponentParameter(18, "DataStorage", storage);
        builder.AddComponentParameter(19, "CssClass", "meetings-scheduler");
        builder.AddComponentParameter(20, "StartDate", ClientTime.Today);
        builder.AddComponentParameter(21, "AllowCreateAppointment", false);
        builder.AddComponentParameter(22, "AllowEditAppointment", false);
        builder.AddComponentParameter(23, "AllowDeleteAppointment", false);
        builder.AddComponentParameter(24, "AllowDragAppointment", false);
        builder.AddComponentParameter(25, "AllowResizeAppointment", false);
        builder.AddComponentParameter(26, "ActiveViewType", SchedulerViewType.Month);
        builder.AddAttribute(27, "ChildContent", (RenderFragment)(schedulerViews =>
        {
            schedulerViews.OpenComponent<DxSchedulerDayView>(28);
            schedulerViews.AddComponentParameter(29, "ShowWorkTimeOnly", false);
            schedulerViews.CloseComponent();
            schedulerViews.OpenComponent<DxSchedulerWeekView>(30);
            schedulerViews.AddComponentParameter(31, "ShowWorkTimeOnly", false);
            schedulerViews.CloseComponent();
            schedulerViews.OpenComponent<DxSchedulerMonthView>(32);
            schedulerViews.CloseComponent();
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(33, "<h6 class=\"mt-4\">Your meetings</h6>");
        builder.OpenComponent<StandardGrid<MeetingView>>(34);
        // The cast matches the Items parameter type; because LoadAsync assigns a new list, the
        // grid gets a new reference after each reload.
        builder.AddComponentParameter(35, "Items", (IReadOnlyList<MeetingView>)views);
        builder.AddComponentParameter(36, "OnRefresh", EventCallback.Factory.Create(this, LoadAsync));
        // The search text also includes the computed When and reply values, so searching matches
        // what the two template columns show and not only the bound fields.
        builder.AddComponentParameter(37, "SearchText", new Func<MeetingView, string>(v =>
            $"{v.Meeting.Title} {When(v)} {v.OrganizerName} {v.Meeting.LinkText} {MyStatus(v)}"));
        builder.AddComponentParameter(38, "CssClass", "meetings-grid");
        builder.AddComponentParameter(39, "FocusedRowEnabled", false);
        builder.AddAttribute(40, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(41);
            columns.AddComponentParameter(42, "FieldName", "Meeting.Title");
            columns.AddComponentParameter(43, "Caption", "Meeting");
            columns.AddComponentParameter(44, "MinWidth", 180);
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(45);
            columns.AddComponentParameter(46, "Caption", "When");
            columns.AddComponentParameter(47, "Width", "220px");
            // This column has no FieldName; it prints the client-local time range from When for
            // each row.
            columns.AddAttribute(48, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                cell.AddContent(49, When((MeetingView)context.DataItem));
            }));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(50);
            columns.AddComponentParameter(51, "FieldName", "OrganizerName");
            columns.AddComponentParameter(52, "Caption", "Organiser");
            columns.AddComponentParameter(53, "Width", "130px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(54);
            columns.AddComponentParameter(55, "FieldName", "Meeting.LinkText");
            columns.AddComponentParameter(56, "Caption", "About");
            columns.AddComponentParameter(57, "Width", "200px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(58);
            columns.AddComponentParameter(59, "Caption", "Your reply");
            columns.AddComponentParameter(60, "Width", "110px");
            columns.AddAttribute(61, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                cell.AddContent(62, MyStatus((MeetingView)context.DataItem));
            }));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(63);
            columns.AddComponentParameter(64, "Caption", "");
            columns.AddComponentParameter(65, "Width", "340px");
            // Action column. Join is always shown; the other buttons depend on whether the current
            // user organises the meeting and on the SuperAdmin role.
            columns.AddAttribute(66, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            {
                var view = (MeetingView)context.DataItem;
                var isOrganizer = view.Meeting.OrganizerId == userId;
                cell.OpenElement(67, "div");
                cell.AddAttribute(68, "class", "d-flex gap-1 flex-wrap");
                cell.OpenComponent<DxButton>(69);
                cell.AddComponentParameter(70, "Text", "Join");
                cell.AddComponentParameter(71, "RenderStyle", ButtonRenderStyle.Primary);
                cell.AddComponentParameter(72, "SizeMode", (SizeMode?)SizeMode.Small);
                cell.AddComponentParameter(73, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => Join(view)));
                cell.AddComponentParameter(74, "CssClass", "join-btn");
                cell.CloseComponent();
                // Only invitees can accept or decline; organisers see "Organiser" in the reply
                // column instead.
                if (!isOrganizer)
                {
                    cell.OpenComponent<DxButton>(75);
                    cell.AddComponentParameter(76, "Text", "Accept");
                    cell.AddComponentParameter(77, "RenderStyle", ButtonRenderStyle.Success);
                    cell.AddComponentParameter(78, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(79, "SizeMode", (SizeMode?)SizeMode.Small);
                    cell.AddComponentParameter(80, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => RespondAsync(view, AttendeeStatus.Accepted)));
                    cell.CloseComponent();
                    cell.OpenComponent<DxButton>(81);
                    cell.AddComponentParameter(82, "Text", "Decline");
                    cell.AddComponentParameter(83, "RenderStyle", ButtonRenderStyle.Danger);
                    cell.AddComponentParameter(84, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(85, "SizeMode", (SizeMode?)SizeMode.Small);
                    cell.AddComponentParameter(86, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => RespondAsync(view, AttendeeStatus.Declined)));
                    cell.CloseComponent();
                }
                // A SuperAdmin who did not organise the meeting gets Edit and Cancel as well as
                // Accept and Decline.
                if (isOrganizer || isSuperAdmin)
                {
                    cell.OpenComponent<DxButton>(87);
                    cell.AddComponentParameter(88, "Text", "Edit");
                    cell.AddComponentParameter(89, "RenderStyle", ButtonRenderStyle.Secondary);
                    cell.AddComponentParameter(90, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(91, "SizeMode", (SizeMode?)SizeMode.Small);
                    cell.AddComponentParameter(92, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenEdit(view)));
                    cell.CloseComponent();
                    cell.OpenComponent<DxButton>(93);
                    cell.AddComponentParameter(94, "Text", "Cancel meeting");
                    cell.AddComponentParameter(95, "RenderStyle", ButtonRenderStyle.Danger);
                    cell.AddComponentParameter(96, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(97, "SizeMode", (SizeMode?)SizeMode.Small);
                    cell.AddComponentParameter(98, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteAsync(view)));
                    cell.CloseComponent();
                }
                cell.CloseElement();
            }));
            columns.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenComponent<DxPopup>(99);
        // Id 0 is a new meeting, so the header here and the footer button text both switch on it.
        builder.AddComponentParameter(100, "HeaderText", edit.Id == 0 ? "New meeting" : "Edit meeting");
        builder.AddComponentParameter(101, "ShowFooter", true);
        builder.AddComponentParameter(102, "Width", "min(620px, 94vw)");
        // Turned off so that a stray click outside the popup does not throw away a half-filled
        // form.
        builder.AddComponentParameter(103, "CloseOnOutsideClick", false);
        builder.AddComponentParameter(104, "Visible", editVisible);
        // Keeps editVisible in step when the popup closes by its own means instead of through the
        // footer buttons.
        builder.AddComponentParameter(105, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => { editVisible = visible; }));
        builder.AddAttribute(106, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
        {
            body.OpenComponent<DxFormLayout>(107);
            body.AddComponentParameter(108, "CssClass", "w-100");
            body.AddComponentParameter(109, "CaptionPosition", CaptionPosition.Vertical);
            body.AddAttribute(110, "ChildContent", (RenderFragment)(form =>
            {
                form.OpenComponent<DxFormLayoutItem>(111);
                form.AddComponentParameter(112, "Caption", "Title");
                form.AddComponentParameter(113, "ColSpanMd", 12);
                form.AddAttribute(114, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(115);
                    item.AddComponentParameter(116, "CssClass", "required-field");
                    item.AddComponentParameter(117, "NullText", "#what is the meeting about");
                    // Text, TextChanged and TextExpression together make the two-way binding that
                    // @bind-Text would produce, writing straight into the edit object.
                    item.AddComponentParameter(118, "Text", edit.Title);
                    item.AddComponentParameter(119, "TextChanged", EventCallback.Factory.Create<string>(this, value => { edit.Title = value; }));
                    item.AddComponentParameter(120, "TextExpression", (Expression<Func<string>>)(() => edit.Title));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(121);
                form.AddComponentParameter(122, "Caption", "Starts");
                form.AddComponentParameter(123, "ColSpanMd", 6);
                form.AddAttribute(124, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    // Dates are edited in client-local time with a time section; nothing is
                    // converted to UTC until SaveAsync.
                    item.OpenComponent<DxDateEdit<DateTime>>(125);
                    item.AddComponentParameter(126, "TimeSectionVisible", true);
                    item.AddComponentParameter(127, "DisplayFormat", "g");
                    item.AddComponentParameter(128, "Date", edit.Start);
                    item.AddComponentParameter(129, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => { edit.Start = value; }));
                    item.AddComponentParameter(130, "DateExpression", (Expression<Func<DateTime>>)(() => edit.Start));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(131);
                form.AddComponentParameter(132, "Caption", "Ends");
                form.AddComponentParameter(133, "ColSpanMd", 6);
                form.AddAttribute(134, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxDateEdit<DateTime>>(135);
                    item.AddComponentParameter(136, "TimeSectionVisible", true);
                    item.AddComponentParameter(137, "DisplayFormat", "g");
                    item.AddComponentParameter(138, "Date", edit.End);
                    item.AddComponentParameter(139, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => { edit.End = value; }));
                    item.AddComponentParameter(140, "DateExpression", (Expression<Func<DateTime>>)(() => edit.End));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(141);
                form.AddComponentParameter(142, "Caption", "Invite people");
                form.AddComponentParameter(143, "ColSpanMd", 12);
                form.AddAttribute(144, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    // Values are person Ids shown by Name; people excludes the current user, so
                    // the organiser cannot invite themselves.
                    item.OpenComponent<DxTagBox<PersonView, string>>(145);
                    item.AddComponentParameter(146, "Data", people);
                    item.AddComponentParameter(147, "TextFieldName", "Name");
                    item.AddComponentParameter(148, "ValueFieldName", "Id");
                    item.AddComponentParameter(149, "Values", edit.AttendeeIds);
                    item.AddComponentParameter(150, "ValuesChanged", EventCallback.Factory.Create<IEnumerable<string>>(this, value => { edit.AttendeeIds = value; }));
                    item.AddComponentParameter(151, "ValuesExpression", (Expression<Func<IEnumerable<string>>>)(() => edit.AttendeeIds));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(152);
                form.AddComponentParameter(153, "Caption", "Invite by e-mail (outside guests)");
                form.AddComponentParameter(154, "ColSpanMd", 12);
                form.AddAttribute(155, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(156);
                    item.AddComponentParameter(157, "NullText", "#name@example.com, other@example.com");
                    item.AddComponentParameter(158, "Text", edit.GuestEmails);
                    item.AddComponentParameter(159, "TextChanged", EventCallback.Factory.Create<string>(this, value => { edit.GuestEmails = value; }));
                    item.AddComponentParameter(160, "TextExpression", (Expression<Func<string?>>)(() => edit.GuestEmails));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                // The project field is rendered only when at least one link choice was loaded.
                if (linkChoices.Count > 0)
                {
                    form.OpenComponent<DxFormLayoutItem>(161);
                    form.AddComponentParameter(162, "Caption", "About (project)");
                    form.AddComponentParameter(163, "ColSpanMd", 8);
                    form.AddAttribute(164, "ChildContent", (RenderFragment<object>)(context => item =>
                    {
                        item.OpenComponent<DxComboBox<LinkChoice, string>>(165);
                        item.AddComponentParameter(166, "SearchMode", ListSearchMode.AutoSearch);
                        item.AddComponentParameter(167, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                        item.AddComponentParameter(168, "Data", linkChoices);
                        item.AddComponentParameter(169, "TextFieldName", "Text");
                        item.AddComponentParameter(170, "ValueFieldName", "Key");
                        item.AddComponentParameter(171, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                        item.AddComponentParameter(172, "Value", edit.LinkKey);
                        item.AddComponentParameter(173, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { edit.LinkKey = value; }));
                        item.AddComponentParameter(174, "ValueExpression", (Expression<Func<string?>>)(() => edit.LinkKey));
                        item.CloseComponent();
                    }));
                    form.CloseComponent();
                }

                form.OpenComponent<DxFormLayoutItem>(175);
                form.AddComponentParameter(176, "Caption", "Reminder");
                // Takes the remaining 4 of 12 columns next to the project field, or the whole row
                // when there is no project field.
                form.AddComponentParameter(177, "ColSpanMd", linkChoices.Count > 0 ? 4 : 12);
                form.AddAttribute(178, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxComboBox<ReminderChoice, int>>(179);
                    item.AddComponentParameter(180, "SearchMode", ListSearchMode.AutoSearch);
                    item.AddComponentParameter(181, "SearchFilterCondition", ListSearchFilterCondition.Contains);
                    item.AddComponentParameter(182, "Data", reminders);
                    item.AddComponentParameter(183, "TextFieldName", "Text");
                    item.AddComponentParameter(184, "ValueFieldName", "Minutes");
                    item.AddComponentParameter(185, "Value", edit.ReminderMinutes);
                    item.AddComponentParameter(186, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { edit.ReminderMinutes = value; }));
                    item.AddComponentParameter(187, "ValueExpression", (Expression<Func<int>>)(() => edit.ReminderMinutes));
                    item.CloseComponent();
                }));
                form.CloseComponent();

                form.OpenComponent<DxFormLayoutItem>(188);
                form.AddComponentParameter(189, "Caption", "Notes");
                form.AddComponentParameter(190, "ColSpanMd", 12);
                form.AddAttribute(191, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxMemo>(192);
                    item.AddComponentParameter(193, "Rows", 3);
                    item.AddComponentParameter(194, "NullText", "#agenda or notes");
                    item.AddComponentParameter(195, "Text", edit.Description);
                    item.AddComponentParameter(196, "TextChanged", EventCallback.Factory.Create<string>(this, value => { edit.Description = value; }));
                    item.AddComponentParameter(197, "TextExpression", (Expression<Func<string?>>)(() => edit.Description));
                    item.CloseComponent();
                }));
                form.CloseComponent();
            }));
            body.CloseComponent();
            // Shown only after SaveAsync rejects the input; the popup stays open so the user can
            // fix it.
            if (!string.IsNullOrEmpty(editError))
            {
                body.OpenElement(198, "div");
                body.AddAttribute(199, "class", "text-danger small mt-2");
                body.AddContent(200, editError);
                body.CloseElement();
            }
        }));
        builder.AddAttribute(201, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer =>
        {
            footer.OpenComponent<DxButton>(202);
            footer.AddComponentParameter(203, "Text", edit.Id == 0 ? "Schedule and invite" : "Save and update invites");
            footer.AddComponentParameter(204, "RenderStyle", ButtonRenderStyle.Primary);
            // SaveAsync checks the form and, only when it passes, closes the popup and shows a
            // toast.
            footer.AddComponentParameter(205, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, SaveAsync));
            footer.AddComponentParameter(206, "CssClass", "save-meeting-btn");
            footer.CloseComponent();
            footer.OpenComponent<DxButton>(207);
            footer.AddComponentParameter(208, "Text", "Close");
            footer.AddComponentParameter(209, "RenderStyle", ButtonRenderStyle.Secondary);
            // Only hides the popup; the edit state stays until OpenEdit replaces it.
            footer.AddComponentParameter(210, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { editVisible = false; }));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The order matters: userId must be known before people can exclude it and before LoadAsync
    /// queries by it.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        var auth = AuthenticationStateTask is null ? null : await AuthenticationStateTask;
        userId = auth?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
        isSuperAdmin = auth?.User.IsInRole("SuperAdmin") ?? false;
        // The current user is removed here so that they cannot be picked as an invitee.
        people = (await Chat.ListPeopleAsync()).Where(p => p.Id != userId).ToList();
        foreach (var source in Meetings.LinkSources)
        {
            // A null search term asks each source for its default set of links, and all of them
            // become choices.
            foreach (var link in await source.SearchAsync(null))
            {
                // For example, kind "Project", id 42 and text "A|B" give the key "Project|42|A|B",
                // and SaveAsync's three-way split gives back the text "A|B" whole.
                linkChoices.Add(new($"{link.Kind}|{link.Id}|{link.Text}", $"{link.Kind}: {link.Text}"));
            }
        }
        await LoadAsync();
    }

    async Task LoadAsync()
    {
        // The window starts on the 1st of the previous month and ends four months later: if today
        // is in month M, it runs from the 1st of M-1 to the 1st of M+3, covering the month before,
        // this month and the next two.
        var start = new DateTime(ClientTime.Today.Year, ClientTime.Today.Month, 1).AddMonths(-1);
        // The bounds are client-local dates and are turned into UTC before the query, while the
        // meetings come back with UTC times.
        var upcoming = await Meetings.ListAsync(
            userId, ClientTime.FromClient(start), ClientTime.FromClient(start.AddMonths(4)));
        views = upcoming.ToList();
        // Appointments are built from the same views list, so the calendar and the grid always
        // show the same meetings, in client-local time.
        appointments = views.Select(v => new Appt
        {
            Id = v.Meeting.Id,
            Start = ClientTime.ToClient(v.Meeting.StartUtc),
            End = ClientTime.ToClient(v.Meeting.EndUtc),
            Caption = v.Meeting.Title,
            Description = v.Meeting.Description
        }).ToList();
        storage = new DxSchedulerDataStorage
        {
            AppointmentsSource = appointments,
            AppointmentMappings = new DxSchedulerAppointmentMappings
            {
                Type = nameof(Appt.Type),
                Start = nameof(Appt.Start),
                End = nameof(Appt.End),
                Subject = nameof(Appt.Caption),
                Description = nameof(Appt.Description)
            }
        };
    }

    /// <summary>
    /// Shows the start's day name, short date and time, and only the time of day of the end.
    /// </summary>
    static string When(MeetingView v) =>
        $"{ClientTime.ToClient(v.Meeting.StartUtc):ddd} {ClientTime.ToClient(v.Meeting.StartUtc):g} - {ClientTime.ToClient(v.Meeting.EndUtc):t}";

    /// <summary>
    /// Organisers get "Organiser"; invitees get their attendee status name; a user who is neither
    /// organiser nor attendee gets "-".
    /// </summary>
    string MyStatus(MeetingView v) => v.Meeting.OrganizerId == userId
        ? "Organiser"
        : (v.Attendees.FirstOrDefault(a => a.UserId == userId)?.Status.ToString() ?? "-");

    /// <summary>
    /// The relative path resolves against the app's base URI, and the meeting's RoomKey picks the
    /// room.
    /// </summary>
    void Join(MeetingView v) => Navigation.NavigateTo("meeting/" + v.Meeting.RoomKey);

    void StartInstant()
    {
        // The room name is "instant-", then 12 hex characters from a dashless GUID, "-", and up to
        // 6 characters of userId; Math.Min keeps the slice valid for short ids, so userId "ab"
        // ends the name in "-ab" and an empty id leaves a trailing "-".
        var room = "instant-" + Guid.NewGuid().ToString("N")[..12] + "-" + userId[..Math.Min(6, userId.Length)];
        Navigation.NavigateTo("meeting/" + room);
    }

    /// <summary>
    /// The reply is saved first, then the list reloads so the "Your reply" column shows the new
    /// status.
    /// </summary>
    async Task RespondAsync(MeetingView v, AttendeeStatus status)
    {
        await Meetings.RespondAsync(v.Meeting.Id, userId, status);
        await LoadAsync();
    }

    /// <summary>
    /// Builds a new MeetingEdit each time, so nothing carries over from an earlier edit, and clears
    /// any earlier error before showing the popup.
    /// </summary>
    void OpenEdit(MeetingView? view)
    {
        editError = null;
        if (view is null)
        {
            // Defaults to the next full hour: at 14:37 local time, adding an hour gives 15:37,
            // which is cut to 15:00 and ends at 16:00.
            var start = ClientTime.ToClient(DateTime.UtcNow).AddHours(1);
            start = new DateTime(start.Year, start.Month, start.Day, start.Hour, 0, 0);
            edit = new MeetingEdit { Start = start, End = start.AddHours(1) };
        }
        else
        {
            var m = view.Meeting;
            edit = new MeetingEdit
            {
                Id = m.Id,
                Title = m.Title,
                Start = ClientTime.ToClient(m.StartUtc),
                End = ClientTime.ToClient(m.EndUtc),
                Description = m.Description,
                GuestEmails = m.GuestEmails,
                ReminderMinutes = m.ReminderMinutes,
                AttendeeIds = view.Attendees.Where(a => a.UserId != m.OrganizerId).Select(a => a.UserId).ToList(),
                LinkKey = m.LinkKind is null ? null
                    : linkChoices.FirstOrDefault(c => c.Key.StartsWith($"{m.LinkKind}|{m.LinkId}|"))?.Key
            };
        }
        editVisible = true;
    }

    async Task SaveAsync()
    {
        // Either failed check returns early with editError set, leaving the popup open and sending
        // nothing to the service.
        if (string.IsNullOrWhiteSpace(edit.Title))
        {
            editError = "Give the meeting a title.";
            return;
        }
        // Meetings with zero length are turned down as well as ones that end before they start.
        if (edit.End <= edit.Start)
        {
            editError = "The meeting must end after it starts.";
            return;
        }
        // Id 0 from the form marks a new meeting; start and end go back to UTC here.
        var meeting = new Meeting
        {
            Id = edit.Id,
            OrganizerId = userId,
            Title = edit.Title,
            Description = edit.Description,
            StartUtc = ClientTime.FromClient(edit.Start),
            EndUtc = ClientTime.FromClient(edit.End),
            ReminderMinutes = edit.ReminderMinutes,
            GuestEmails = edit.GuestEmails
        };
        var link = edit.LinkKey;
        if (link is not null)
        {
            // A limit of 3 splits only on the first two '|', so any '|' inside the link text stays
            // part of parts[2].
            var parts = link.Split('|', 3);
            meeting.LinkKind = parts[0];
            meeting.LinkId = int.Parse(parts[1]);
            meeting.LinkText = parts[2];
        }
        // A null result means the meeting was saved and the invites went out; any other string
        // describes what went wrong after saving and is added to a warning toast.
        var failure = await Meetings.SaveAsync(meeting, edit.AttendeeIds, Navigation.BaseUri);
        // The popup closes whether or not the service reported a failure, since the meeting itself
        // was saved either way.
        editVisible = false;
        ToastService.ShowToast(new ToastOptions
        {
            Text = failure is null
                ? "Meeting saved and invitations sent."
                : "Meeting saved. " + failure,
            RenderStyle = failure is null ? ToastRenderStyle.Success : ToastRenderStyle.Warning,
            ShowCloseButton = true
        });
        await LoadAsync();
    }

    /// <summary>
    /// Nothing is deleted unless the user confirms; "Keep" returns false and ends the method.
    /// </summary>
    async Task DeleteAsync(MeetingView v)
    {
        var confirmed = await DialogService.ConfirmAsync(new MessageBoxOptions
        {
            Title = "Cancel meeting",
            Text = $"Cancel \"{v.Meeting.Title}\" and tell the people invited?",
            OkButtonText = "Cancel meeting",
            CancelButtonText = "Keep"
        });
        if (!confirmed) return;
        // The SuperAdmin flag and the base URI go to the service with the user id, and the list
        // reloads afterwards.
        await Meetings.DeleteAsync(v.Meeting.Id, userId, isSuperAdmin, Navigation.BaseUri);
        await LoadAsync();
    }

    public void Dispose()
    {
    }
}
