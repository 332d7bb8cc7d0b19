/*
 * Runs a SuperAdmin page for working through demo requests: one pane lists them in a searchable,
 * paged grid, and the other edits the status and notes of the one picked and can e-mail it a
 * download link. Loading, saving and sending all go through an optional DemoRequestService; when
 * it is not registered, the page shows a notice and every handler returns early. Each change goes
 * through LoadAsync, which refetches the full list, rebuilds the pager rows and re-points the
 * selection at the fresh object with the same Id. The selected request is shown and compared
 * against, while the EditModel copy is what the form binds to; Open rebuilds that copy, and Undo,
 * Save and Send each end by calling it. Keyboard shortcuts are wired in JavaScript once, on the
 * first render after loading has finished.
 */
using Best.Controls;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.DemoRequests;
using Best.Core.Entry;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq.Expressions;

namespace Best.Core.Components.Pages;

/// <summary>
/// SuperAdmin list of the demo requests, with the status, notes and re-send-link handling.
/// The grid with its toolbar is in one pane, the request being worked on in the other:
/// status, notes and the action that is open to it.
/// </summary>
[Authorize(Roles = "SuperAdmin")]
[Authorize(Policy = "PageAccess")]
[Route("/manage-demo-requests")]
public class ManageDemoRequests : ComponentBase
{
    /// <summary>
    /// The lambda gives the pager one space-separated string per row, made of the shown fields plus
    /// the notes, so notes count for matching even though they have no grid column.
    /// </summary>
    private readonly ExtractPager<DemoRequestRow> pager = new(r =>
        $"{r.Name} {r.Company} {r.City} {r.Phone} {r.Email} {r.StatusText} {r.Source.Notes}");

    /// <summary>
    /// The full list as returned by the service, before any search; it is the list the "No demo
    /// requests yet" check looks at.
    /// </summary>
    private List<Models.DemoRequest> rows = [];
    /// <summary>
    /// Points into rows; LoadAsync swaps it for the reloaded object with the same Id, or null when
    /// that request is gone.
    /// </summary>
    private Models.DemoRequest? selected;
    /// <summary>
    /// Working copy the form binds to, so typing does not touch selected until Save succeeds;
    /// Modified compares the two.
    /// </summary>
    private EditModel edit = new();
    /// <summary>
    /// Both collapse flags are two-way bound to SplitLayout, so the layout can change them and
    /// OnRowClick can reopen the form pane.
    /// </summary>
    private bool formCollapsed;
    private bool gridCollapsed;
    /// <summary>
    /// True only while SendLinkAsync runs; it disables the send button against a second click.
    /// </summary>
    private bool sending;
    /// <summary>
    /// Starts true and is cleared once the first LoadAsync returns; it gates the empty-list notice
    /// and the keyboard setup.
    /// </summary>
    private bool isLoading = true;
    /// <summary>
    /// Ensures formKeyboard.init runs only once per component instance.
    /// </summary>
    private bool keyboardBound;

    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;

    /// <summary>
    /// Resolved with GetService on every access, so it is null rather than throwing when the
    /// service is not registered; every use checks for null first.
    /// </summary>
    private DemoRequestService? Service => Services.GetService<DemoRequestService>();

    /// <summary>
    /// The integer arguments are render-tree sequence numbers; they must stay fixed per call site
    /// so the diff between renders can match elements.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageHeader>(0);
        __builder.AddComponentParameter(1, "Title", "Demo Requests");
        __builder.CloseComponent();
        __builder.AddMarkupContent(2, "\r\n");
        // Rendered before the service check, so the page-size sync runs even on the notice-only
        // page.
        __builder.OpenComponent<GridPageSizeSync>(3);
        __builder.AddComponentParameter(4, "SizeChanged", EventCallback.Factory.Create<int>(this, OnGridPageSize));
        __builder.CloseComponent();
        // Without the service, only the header and a notice are rendered, and the grid, form and
        // keyboard setup never appear.
        if (Service is null)
        {
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "p-3");
            __builder.OpenComponent<EmptyState>(7);
            __builder.AddComponentParameter(8, "Id", "demoRequestsOff");
            __builder.AddComponentParameter(9, "Text", "Demo requests are not taken on this site.");
            __builder.CloseComponent();
            __builder.CloseElement();
            return;
        }

        // Form over the edit copy; the Save button submits it, and a valid submit runs SaveAsync.
        __builder.OpenComponent<EditForm>(10);
        __builder.AddComponentParameter(11, "Model", edit);
        __builder.AddComponentParameter(12, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveAsync));
        // Both panes sit inside the EditForm, so the Save button in the form pane submits this
        // form.
        __builder.AddAttribute(13, "ChildContent", (RenderFragment<EditContext>)(formContext => (__builder2) =>
        {
            // The Id is also passed to the formKeyboard JavaScript calls, which look the root up
            // by it.
            __builder2.OpenComponent<SplitLayout>(14);
            __builder2.AddComponentParameter(15, "Id", "demoRequestsRoot");
            __builder2.AddComponentParameter(16, "IsLoading", isLoading);
            __builder2.AddComponentParameter(17, "FormCollapsed", formCollapsed);
            __builder2.AddComponentParameter(18, "FormCollapsedChanged", EventCallback.Factory.CreateInferred<bool>(this, __value => formCollapsed = __value, formCollapsed));
            __builder2.AddComponentParameter(19, "GridCollapsed", gridCollapsed);
            __builder2.AddComponentParameter(20, "GridCollapsedChanged", EventCallback.Factory.CreateInferred<bool>(this, __value => gridCollapsed = __value, gridCollapsed));
            // Shows the editor only while a request is selected; everything below the else branch
            // may dereference selected.
            __builder2.AddAttribute(21, "FormPane", (RenderFragment)((__builder3) =>
            {
                __builder3.OpenElement(22, "div");
                __builder3.AddAttribute(23, "class", "p-3");
                if (selected is null)
                {
                    __builder3.OpenComponent<EmptyState>(24);
                    __builder3.AddComponentParameter(25, "Id", "demoRequestPick");
                    __builder3.AddComponentParameter(26, "Text", "Pick a request in the list to change its status, keep notes or send the download link.");
                    __builder3.CloseComponent();
                }
                else
                {
                    // Read-only contact line for the selected request, followed by its mail and
                    // download badges.
                    __builder3.OpenElement(27, "div");
                    __builder3.AddAttribute(28, "class", "demo-request-detail mb-2");
                    __builder3.AddAttribute(29, "id", "demoRequestDetail");
                    __builder3.OpenElement(30, "strong");
                    __builder3.AddContent(31, selected.Name);
                    __builder3.CloseElement();
                    __builder3.AddContent(32, ", ");
                    __builder3.AddContent(33, selected.Company);
                    __builder3.AddContent(34, ", ");
                    __builder3.AddContent(35, selected.City);
                    __builder3.AddMarkupContent(36, "\r\n                    ");
                    __builder3.OpenElement(37, "span");
                    __builder3.AddAttribute(38, "class", "text-muted");
                    __builder3.AddContent(39, " - ");
                    __builder3.AddContent(40, selected.Phone);
                    __builder3.AddContent(41, ", ");
                    __builder3.OpenElement(42, "a");
                    __builder3.AddAttribute(43, "href", "mailto:" + selected.Email);
                    // tabindex -1 takes the mail link out of the tab order, so tabbing moves
                    // between the form fields.
                    __builder3.AddAttribute(44, "tabindex", "-1");
                    __builder3.AddContent(45, selected.Email);
                    __builder3.CloseElement();
                    __builder3.AddContent(46, ", received ");
                    // Stored UTC time, converted by ClientTime and formatted with "g" (short date
                    // and short time in the current culture).
                    __builder3.AddContent(47, ClientTime.ToClient(selected.CreatedUtc).ToString("g"));
                    __builder3.CloseElement();
                    // The tooltip carries MailProblem, so hovering explains why the confirmation
                    // failed.
                    if (!selected.ConfirmationSent)
                    {
                        __builder3.OpenComponent<StatusBadge>(48);
                        __builder3.AddComponentParameter(49, "Tone", BadgeTone.Bad);
                        __builder3.AddComponentParameter(50, "Text", "E-mail not sent");
                        __builder3.AddComponentParameter(51, "CssClass", "ms-2");
                        __builder3.AddComponentParameter(52, "title", selected.MailProblem);
                        __builder3.CloseComponent();
                    }

                    // Shown only when at least one download happened; for a count of 3 it reads
                    // "Downloaded 3x".
                    if (selected.DownloadCount > 0)
                    {
                        __builder3.OpenComponent<StatusBadge>(53);
                        __builder3.AddComponentParameter(54, "Tone", BadgeTone.Good);
                        __builder3.AddComponentParameter(55, "Text", $"Downloaded {selected.DownloadCount}x");
                        __builder3.AddComponentParameter(56, "CssClass", "ms-2");
                        __builder3.CloseComponent();
                    }

                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(57, "\r\n                ");
                    __builder3.OpenComponent<DxFormLayout>(58);
                    __builder3.AddComponentParameter(59, "CssClass", "w-100 floating-form");
                    __builder3.AddComponentParameter(60, "CaptionPosition", CaptionPosition.Vertical);
                    __builder3.AddAttribute(61, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<DxFormLayoutItem>(62);
                        __builder4.AddComponentParameter(63, "Caption", "Status");
                        __builder4.AddComponentParameter(64, "ColSpanMd", 4);
                        __builder4.AddAttribute(65, "ChildContent", (RenderFragment<object>)(context => (__builder5) =>
                        {
                            // Status picker over every DemoRequestStatus value, bound to
                            // edit.Status rather than the stored request.
                            __builder5.OpenComponent<EnumComboBox<DemoRequestStatus>>(66);
                            __builder5.AddComponentParameter(67, "InputId", "demoStatusInput");
                            __builder5.AddComponentParameter(68, "CssClass", "required-field");
                            __builder5.AddComponentParameter(69, "Value", edit.Status);
                            __builder5.AddComponentParameter(70, "ValueChanged", EventCallback.Factory.CreateInferred<DemoRequestStatus>(this, __value => edit.Status = __value, edit.Status));
                            // ValueExpression tells the EditForm which field the value belongs to,
                            // for its field state and validation messages.
                            __builder5.AddComponentParameter(71, "ValueExpression", (Expression<Func<DemoRequestStatus>>)(() => edit.Status));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(72, "\r\n                    ");
                        __builder4.OpenComponent<DxFormLayoutItem>(73);
                        __builder4.AddComponentParameter(74, "Caption", "Notes");
                        __builder4.AddComponentParameter(75, "ColSpanMd", 8);
                        __builder4.AddAttribute(76, "ChildContent", (RenderFragment<object>)(context => (__builder5) =>
                        {
                            // Notes are bound to edit.Notes, which is null for a request without
                            // notes until text is typed.
                            __builder5.OpenComponent<DxMemo>(77);
                            __builder5.AddComponentParameter(78, "InputId", "demoNotesInput");
                            __builder5.AddComponentParameter(79, "Rows", 2);
                            __builder5.AddComponentParameter(80, "NullText", "#calls, what they asked, follow-up (Shift+Enter = new line)");
                            __builder5.AddComponentParameter(81, "Text", edit.Notes);
                            __builder5.AddComponentParameter(82, "TextChanged", EventCallback.Factory.CreateInferred<string>(this, __value => edit.Notes = __value, edit.Notes));
                            __builder5.AddComponentParameter(83, "TextExpression", (Expression<Func<string>>)(() => edit.Notes));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(84, "\r\n                ");
            __builder3.OpenElement(85, "div");
            __builder3.AddAttribute(86, "class", "entry-actions-bar d-flex gap-2 flex-wrap");
            // The save-btn class is the selector handed to formKeyboard.init, which ties the
            // shortcut to this button.
            __builder3.OpenComponent<DxButton>(87);
            __builder3.AddComponentParameter(88, "Text", "Save");
            __builder3.AddComponentParameter(89, "CssClass", "save-btn");
            __builder3.AddComponentParameter(90, "SubmitFormOnClick", true);
            __builder3.AddComponentParameter(91, "RenderStyle", ButtonRenderStyle.Primary);
            __builder3.AddComponentParameter(92, "title", "Save (Ctrl+S)");
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(93, "\r\n                    ");
            // Reset button, enabled only while Modified is true; clicking it runs Undo, which
            // reloads edit from selected.
            __builder3.OpenComponent<DxButton>(94);
            __builder3.AddComponentParameter(95, "Text", FormButtons.TextFor(true));
            __builder3.AddComponentParameter(96, "CssClass", "reset-btn");
            __builder3.AddComponentParameter(97, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Undo));
            __builder3.AddComponentParameter(98, "Enabled", Modified);
            __builder3.AddComponentParameter(99, "RenderStyle", ButtonRenderStyle.Secondary);
            __builder3.AddComponentParameter(100, "title", FormButtons.TipFor(true, Modified, selected.Name));
            __builder3.CloseComponent();
            // The service decides from the stored status, not the edited one, whether a link may
            // be sent, so changing the picker alone does not show or hide the button.
            if (DemoRequestService.CanSendLink(selected.Status))
            {
                __builder3.OpenComponent<DxButton>(101);
                // Once a link has gone out, the label says "again"; the same handler sends either
                // way.
                __builder3.AddComponentParameter(102, "Text", selected.Status == DemoRequestStatus.LinkSent ? "Send download link again" : "Send download link");
                __builder3.AddComponentParameter(103, "CssClass", "send-link-btn ms-auto");
                __builder3.AddComponentParameter(104, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, SendLinkAsync));
                __builder3.AddComponentParameter(105, "Enabled", !sending);
                __builder3.AddComponentParameter(106, "RenderStyle", ButtonRenderStyle.Secondary);
                __builder3.AddComponentParameter(107, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                __builder3.AddComponentParameter(108, "title", "E-mail the requester a personal link to download the trial");
                __builder3.CloseComponent();
            }

            __builder3.CloseElement();
                }

                __builder3.CloseElement();
            }));
            // Grid pane: toolbar paging, the empty notice and the grid, all fed by the pager.
            __builder2.AddAttribute(109, "GridPane", (RenderFragment)((__builder3) =>
            {
                __builder3.OpenElement(110, "div");
                __builder3.AddAttribute(111, "class", "p-3 grid-pane-content");
                // The toolbar drives the pager's search and page state; pager.OnChanged re-renders
                // the page when it changes.
                __builder3.OpenComponent<GridToolbar>(112);
                __builder3.AddComponentParameter(113, "Paging", (IGridPaging)pager);
                __builder3.AddAttribute(114, "ChildContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<DxButton>(115);
                    __builder4.AddComponentParameter(116, "CssClass", "grid-icon-btn grid-export-btn");
                    __builder4.AddComponentParameter(117, "RenderStyle", ButtonRenderStyle.Link);
                    // Export is disabled when the search leaves no rows, not only when there are
                    // no requests at all.
                    __builder4.AddComponentParameter(118, "Enabled", pager.Count > 0);
                    __builder4.AddComponentParameter(119, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ExportAsync));
                    __builder4.AddComponentParameter(120, "title", "Export to CSV (Ctrl+E)");
                    __builder4.AddAttribute(121, "ChildContent", (RenderFragment<RenderFragment>)(context => (__builder5) =>
                    {
                        __builder5.AddMarkupContent(122, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 16 16\" aria-hidden=\"true\" style=\"fill: currentColor;\"><use href=\"_content/DevExpress.Blazor.Resources/dx-blazor.svg#dx-uc-upload\"></use></svg>");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                // Tested against rows, so a search that matches nothing does not show this notice;
                // while loading, nothing is shown either.
                if (!isLoading && rows.Count == 0)
                {
                    __builder3.OpenComponent<EmptyState>(123);
                    __builder3.AddComponentParameter(124, "Id", "demoRequestsEmpty");
                    __builder3.AddComponentParameter(125, "Text", "No demo requests yet.");
                    __builder3.CloseComponent();
                }

                // The grid shows the pager's rows and takes page index and size from it; its own
                // pager is hidden, so paging happens only in the toolbar.
                __builder3.OpenComponent<DxGrid>(126);
                __builder3.AddComponentParameter(127, "TextWrapEnabled", false);
                __builder3.AddComponentParameter(128, "Data", pager.Rows);
                __builder3.AddComponentParameter(129, "CssClass", "grid-fill-height");
                __builder3.AddComponentParameter(130, "Height", "100%");
                __builder3.AddComponentParameter(131, "PageIndex", pager.PageIndex);
                __builder3.AddComponentParameter(132, "PageSize", pager.PageSize);
                __builder3.AddComponentParameter(133, "PagerVisible", false);
                // Focused-row display is off; the selected request is highlighted by
                // OnCustomizeElement instead.
                __builder3.AddComponentParameter(134, "FocusedRowEnabled", false);
                __builder3.AddComponentParameter(135, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)OnCustomizeElement);
                __builder3.AddComponentParameter(136, "RowClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this, OnRowClick));
                // Each FieldName names a DemoRequestRow property; renaming one on either side
                // breaks that column.
                __builder3.AddAttribute(137, "Columns", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<DateColumn>(138);
                    __builder4.AddComponentParameter(139, "FieldName", "Received");
                    __builder4.AddComponentParameter(140, "VisibleIndex", 0);
                    __builder4.AddComponentParameter(141, "Caption", "Received");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(142, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(143);
                    __builder4.AddComponentParameter(144, "FieldName", "Name");
                    __builder4.AddComponentParameter(145, "VisibleIndex", 1);
                    __builder4.AddComponentParameter(146, "Width", "150px");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(147, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(148);
                    __builder4.AddComponentParameter(149, "FieldName", "Company");
                    __builder4.AddComponentParameter(150, "VisibleIndex", 2);
                    __builder4.AddComponentParameter(151, "Width", "170px");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(152, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(153);
                    __builder4.AddComponentParameter(154, "FieldName", "City");
                    __builder4.AddComponentParameter(155, "VisibleIndex", 3);
                    __builder4.AddComponentParameter(156, "Width", "110px");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(157, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(158);
                    __builder4.AddComponentParameter(159, "FieldName", "Phone");
                    __builder4.AddComponentParameter(160, "VisibleIndex", 4);
                    __builder4.AddComponentParameter(161, "Width", "130px");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(162, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(163);
                    __builder4.AddComponentParameter(164, "FieldName", "Email");
                    __builder4.AddComponentParameter(165, "VisibleIndex", 5);
                    __builder4.AddComponentParameter(166, "Caption", "E-mail");
                    __builder4.AddComponentParameter(167, "MinWidth", 180);
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(168, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(169);
                    __builder4.AddComponentParameter(170, "FieldName", "StatusText");
                    __builder4.AddComponentParameter(171, "VisibleIndex", 6);
                    __builder4.AddComponentParameter(172, "Caption", "Status");
                    __builder4.AddComponentParameter(173, "Width", "120px");
                    // The cell shows a colored badge from ToneOf, and the data-status attribute
                    // carries the raw enum value for styling or lookup.
                    __builder4.AddAttribute(174, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => (__builder5) =>
                    {
                        var r = (DemoRequestRow)context.DataItem;
                        __builder5.OpenComponent<StatusBadge>(175);
                        __builder5.AddComponentParameter(176, "Tone", ToneOf(r.Status));
                        __builder5.AddComponentParameter(177, "Text", r.StatusText);
                        __builder5.AddComponentParameter(178, "data-status", r.Status);
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(179, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(180);
                    __builder4.AddComponentParameter(181, "FieldName", "MailText");
                    __builder4.AddComponentParameter(182, "VisibleIndex", 7);
                    __builder4.AddComponentParameter(183, "Caption", "Confirmation");
                    __builder4.AddComponentParameter(184, "Width", "130px");
                    // The badge is chosen from Source.ConfirmationSent, giving the same wording as
                    // MailText, and a failed mail gets MailProblem as its tooltip.
                    __builder4.AddAttribute(185, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => (__builder5) =>
                    {
                        var r = (DemoRequestRow)context.DataItem;
                        if (r.Source.ConfirmationSent)
                        {
                            __builder5.OpenComponent<StatusBadge>(186);
                            __builder5.AddComponentParameter(187, "Tone", BadgeTone.Neutral);
                            __builder5.AddComponentParameter(188, "Text", "Sent");
                            __builder5.CloseComponent();
                        }
                        else
                        {
                            __builder5.OpenComponent<StatusBadge>(189);
                            __builder5.AddComponentParameter(190, "Tone", BadgeTone.Bad);
                            __builder5.AddComponentParameter(191, "Text", "E-mail not sent");
                            __builder5.AddComponentParameter(192, "CssClass", "demo-mail-not-sent");
                            __builder5.AddComponentParameter(193, "title", r.Source.MailProblem);
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(194, "\r\n                    ");
                    __builder4.OpenComponent<DxGridDataColumn>(195);
                    __builder4.AddComponentParameter(196, "FieldName", "Downloads");
                    __builder4.AddComponentParameter(197, "VisibleIndex", 8);
                    __builder4.AddComponentParameter(198, "Width", "95px");
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.CloseElement();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    /// <summary>
    /// Maps each status to a badge color; LinkSent shares Accent with Confirmed, and any status not
    /// listed here falls back to Neutral.
    /// </summary>
    public static BadgeTone ToneOf(DemoRequestStatus status) => status switch
    {
        DemoRequestStatus.New => BadgeTone.Warn,
        DemoRequestStatus.Confirmed => BadgeTone.Accent,
        DemoRequestStatus.LinkSent => BadgeTone.Accent,
        DemoRequestStatus.Downloaded => BadgeTone.Good,
        _ => BadgeTone.Neutral,
    };

    /// <summary>
    /// A null note and an empty note count as equal, so opening a request whose notes are null and
    /// clearing an empty memo does not count as a change; a status change or any other note text
    /// does.
    /// </summary>
    private bool Modified => selected is not null && (edit.Status != selected.Status || (edit.Notes ?? string.Empty) != (selected.Notes ?? string.Empty));

    /// <summary>
    /// Subscribes the pager to StateHasChanged before loading, so search and paging changes
    /// re-render the page.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        pager.OnChanged = StateHasChanged;
        await LoadAsync();
        // Cleared only after LoadAsync returns, so if the load throws, isLoading stays true and
        // the keyboard setup never runs.
        isLoading = false;
    }

    /// <summary>
    /// The size reported by GridPageSizeSync becomes the pager's default page size; the explicit
    /// render shows the new page size at once.
    /// </summary>
    private void OnGridPageSize(int size)
    {
        pager.UseDefaultPageSize(size);
        StateHasChanged();
    }

    /// <summary>
    /// Common refresh used after init, save and send: fetch, rebuild the pager rows, keep the
    /// search and re-point the selection.
    /// </summary>
    private async Task LoadAsync()
    {
        // With no service, rows stays empty and selected is left as it was.
        if (Service is null) return;
        rows = await Service.ListAsync();
        // The search text is read before Load and set again after it, so the filter the user typed
        // is still applied to the freshly loaded rows.
        var search = pager.Search;
        pager.Load(rows.Select(r => new DemoRequestRow(r)).ToList());
        pager.SetSearch(search);
        // Matched by Id because the reload returns new objects; if the request was deleted, the
        // selection becomes null and the form pane falls back to its prompt.
        if (selected is not null) selected = rows.FirstOrDefault(r => r.Id == selected.Id);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Waits until loading has finished and the service exists, then binds once; the arguments
        // are the root Id and the Save and reset button selectors.
        if (!isLoading && Service is not null && !keyboardBound)
        {
            keyboardBound = true;
            await JS.InvokeVoidAsync("formKeyboard.init", "demoRequestsRoot", ".save-btn", ".reset-btn");
        }
    }

    /// <summary>
    /// Marks the data row whose request has the selected Id, so the row being edited is highlighted
    /// after any reload or page change.
    /// </summary>
    private void OnCustomizeElement(GridCustomizeElementEventArgs e)
    {
        if (e.ElementType == GridElementType.DataRow && selected is not null
            && e.Grid.GetDataItem(e.VisibleIndex) is DemoRequestRow row
            && row.Source.Id == selected.Id)
        {
            e.CssClass = "grid-row-editing";
        }
    }

    /// <summary>
    /// A click on a row opens it in the form, expands the form pane and then focuses its first
    /// field.
    /// </summary>
    private async Task OnRowClick(GridRowClickEventArgs e)
    {
        // Clicks that do not resolve to a DemoRequestRow are ignored.
        if (e.Grid.GetDataItem(e.VisibleIndex) is not DemoRequestRow row) return;
        Open(row.Source);
        formCollapsed = false;
        // Yielding lets Blazor render the opened form before the JavaScript call, so the first
        // field exists when it is focused.
        await Task.Yield();
        await JS.InvokeVoidAsync("formKeyboard.focusFirstField", "demoRequestsRoot", null);
    }

    /// <summary>
    /// Public entry that makes a request the selected one; it replaces edit with a fresh copy, so
    /// unsaved changes to a previous request are dropped.
    /// </summary>
    public void Open(Models.DemoRequest request)
    {
        selected = request;
        edit = new EditModel { Status = request.Status, Notes = request.Notes };
        StateHasChanged();
    }

    /// <summary>
    /// Discards edits by rebuilding the copy from the stored request.
    /// </summary>
    private void Undo()
    {
        if (selected is not null) Open(selected);
    }

    /// <summary>
    /// Saves edit.Status and edit.Notes for the selected Id; a false result from UpdateAsync means
    /// the request no longer exists.
    /// </summary>
    private async Task SaveAsync()
    {
        if (Service is null || selected is null) return;
        if (await Service.UpdateAsync(selected.Id, edit.Status, edit.Notes))
        {
            // The message uses edit.Status, the value just saved, because the reload has not run
            // yet.
            Toast($"Saved - {selected.Name} is now {DemoRequestService.StatusText(edit.Status)}.", ToastRenderStyle.Success);
        }
        else
        {
            Toast("This request no longer exists.", ToastRenderStyle.Danger);
            // Clearing the selection here keeps the reopen after the reload from running for a
            // request that no longer exists.
            selected = null;
        }

        // Reloads, then reopens from the reloaded object, so edit matches what is stored and
        // Modified turns false.
        await LoadAsync();
        if (selected is not null) Open(selected);
    }

    /// <summary>
    /// Asks the service to mail the download link; a null result means success, otherwise the
    /// returned text is shown as the error.
    /// </summary>
    private async Task SendLinkAsync()
    {
        if (Service is null || selected is null) return;
        // The flag disables the send button; the finally block clears it even when the send
        // throws.
        sending = true;
        try
        {
            // The app's base address is handed to the service along with the request Id.
            var problem = await Service.SendDownloadLinkAsync(selected.Id, Navigation.BaseUri);
            // Success names the requester's address; on failure the service's message is shown as
            // is, in danger style.
            Toast(problem is null ? $"Download link sent to {selected.Email}." : problem, problem is null ? ToastRenderStyle.Success : ToastRenderStyle.Danger);
            await LoadAsync();
            if (selected is not null) Open(selected);
        }
        finally
        {
            sending = false;
        }
    }

    /// <summary>
    /// Every row the search left in the list to a CSV file, handed to the browser as a download.
    /// </summary>
    private async Task ExportAsync()
    {
        // Uses DateTime.Now, the local clock of the process running the component, not ClientTime;
        // the name follows the pattern Demo_requests_yyyyMMdd_HHmmss.csv.
        var now = DateTime.Now;
        var fileName = $"Demo_requests_{now:yyyyMMdd}_{now:HHmmss}.csv";
        // Turns the underlying requests, not the display rows, into CSV bytes, so the columns come
        // from the service's ToCsv.
        var data = DemoRequestService.ToCsv(pager.Rows.Select(r => r.Source));
        await using var stream = new MemoryStream(data);
        // leaveOpen keeps the reference from closing the stream; the await using above disposes it
        // after the JavaScript call returns.
        using var file = new DotNetStreamReference(stream, leaveOpen: true);
        await JS.InvokeVoidAsync("vkDownload.save", fileName, file);
        // N0 adds group separators, and the count picks singular or plural, for example "1 demo
        // request" but "1,234 demo requests" in an English culture.
        Toast($"Exported {pager.Count:N0} demo request{(pager.Count == 1 ? string.Empty : "s")} to {fileName}.", ToastRenderStyle.Success);
    }

    /// <summary>
    /// Every toast from this page goes through here and gets a close button.
    /// </summary>
    private void Toast(string text, ToastRenderStyle style) => ToastService.ShowToast(new ToastOptions
    {
        Text = text,
        RenderStyle = style,
        ShowCloseButton = true,
    });

    /// <summary>
    /// Form copy of the editable fields; Open rebuilds it from the selected request.
    /// </summary>
    public sealed class EditModel
    {
        /// <summary>
        /// New is only the default before any request is opened; Open always overwrites it.
        /// </summary>
        public DemoRequestStatus Status { get; set; } = DemoRequestStatus.New;
        public string? Notes { get; set; }
    }

    /// <summary>
    /// Read-only grid view of a request; the property names are the column FieldNames, and Source
    /// gives the handlers the underlying request.
    /// </summary>
    public sealed record DemoRequestRow(Models.DemoRequest Source)
    {
        /// <summary>
        /// Converted to client time, so the grid shows the same time as the detail line.
        /// </summary>
        public DateTime Received => ClientTime.ToClient(Source.CreatedUtc);
        public string Name => Source.Name;
        public string Company => Source.Company;
        public string City => Source.City;
        public string Phone => Source.Phone;
        public string Email => Source.Email;
        public DemoRequestStatus Status => Source.Status;
        public string StatusText => DemoRequestService.StatusText(Source.Status);
        /// <summary>
        /// Plain-text twin of the Confirmation badge, with the same wording as that cell template.
        /// </summary>
        public string MailText => Source.ConfirmationSent ? "Sent" : "E-mail not sent";
        public int Downloads => Source.DownloadCount;
    }
}
