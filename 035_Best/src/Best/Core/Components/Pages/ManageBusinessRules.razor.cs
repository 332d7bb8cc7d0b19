/*
 * A super-admin page for editing named business rule sets, with the render tree built by hand in
 * C#. On init it loads every set from BusinessRuleService into the grid. A row click copies the
 * chosen set into two objects: ruleSet, which the form edits, and original, which it is compared
 * against. Save and Delete go through the service, then reload the grid and rebuild the form from
 * what was stored. Try it runs the stored set by its loaded name, and it refuses while the form
 * differs from that baseline. Once loading ends, each render re-arms the JS keyboard handling.
 */
using Best.Controls;
using Best.Core.BusinessRules;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Entry;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Text.Json;

namespace Best.Core.Components.Pages;

/// <summary>
/// The Business Rules page (super admins only): named rule sets, each a JSON list of rules. A rule is a condition over
/// the input - one that holds gives its SuccessEvent, one that does not gives its ErrorMessage. The form edits the set,
/// its rules and whether it is on; Try it runs the saved set over the input typed in and shows each rule's outcome.
/// </summary>
[Authorize(Roles = "SuperAdmin")]
[Route("/manage-business-rules")]
[InteractiveServerMode]
public class ManageBusinessRules : ComponentBase
{
    /// <summary>Every field the form validates, with the selector of its input - the summary's jump list.</summary>
    private static readonly (string Name, string CssClass)[] ValidatedFields =
    [
        ("Name", "#ruleSetNameInput"),
        ("Description", "#ruleSetDescriptionInput"),
        ("RulesJson", "#ruleSetRulesInput"),
    ];

    /// <summary>
    /// Used only for the formKeyboard script calls: init after each render and focusFirstField
    /// after a row click.
    /// </summary>
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private AuthenticationStateProvider AuthState { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private IToastNotificationService ToastService { get; set; } = default!;
    /// <summary>
    /// The page's only route to storage. Listing, saving, deleting and trial runs all go through
    /// this service, and the page holds no data of its own beyond what it returns.
    /// </summary>
    [Inject] private BusinessRuleService Rules { get; set; } = default!;

    /// <summary>
    /// The EditForm's model. It is swapped for a new object on a row click, save, reset or New, so
    /// the form always edits its own object rather than the row object the grid holds.
    /// </summary>
    private BusinessRuleSet ruleSet = new();
    /// <summary>
    /// Replaced as a whole on every load, reload, save and delete. It is never edited in place.
    /// </summary>
    private List<BusinessRuleSet> ruleSets = [];
    /// <summary>
    /// Starts true so SplitLayout shows its loading state and OnAfterRenderAsync skips the script
    /// call until OnInitializedAsync has filled the grid.
    /// </summary>
    private bool isLoading = true;

    /// <summary>
    /// Two-way bound with SplitLayout through its Changed callbacks. A row click sets formCollapsed
    /// back to false so the loaded set is visible.
    /// </summary>
    private bool formCollapsed;
    private bool gridCollapsed;

    /// <summary>The Try it panel: its input, whether it is open, and the last run's problem or result.</summary>
    private string? tryInput;
    /// <summary>
    /// Two-way bound to the CollapsiblePanel's Expanded. Nothing in this class opens the panel by
    /// itself.
    /// </summary>
    private bool tryOpen;
    /// <summary>
    /// TryAsync clears both of these first and then sets at most one, so a run shows either a
    /// problem or a result, never a stale mix.
    /// </summary>
    private string? tryProblem;
    private BusinessRuleResult? tryResult;

    /// <summary>The loaded form - Id 0 is a new rule set the form adds.</summary>
    private bool isEditing => ruleSet.Id != 0;

    /// <summary>
    /// The loaded set - the comparison baseline, saved on a grid-row click (and kept across a Try run).
    /// </summary>
    private BusinessRuleSet? original;

    /// <summary>
    /// The EditForm wraps the whole SplitLayout, so both panes are inside one form. The Save button
    /// submits it, and SaveAsync runs only once data-annotation validation passes. Sequence numbers
    /// are fixed per call site so the diff can match elements between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "Business Rules");
        builder.CloseComponent();

        builder.OpenComponent<EditForm>(2);
        // When ruleSet is replaced by a new object, EditForm sees a new Model and builds a fresh
        // EditContext. Validation messages from the previous object do not carry over.
        builder.AddComponentParameter(3, "Model", ruleSet);
        builder.AddComponentParameter(4, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveAsync));
        // The EditContext argument is ignored. The panes reach the model through the ruleSet field
        // instead.
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment<EditContext>)(_ => layout =>
        {
            layout.OpenComponent<SplitLayout>(6);
            layout.AddComponentParameter(7, "Id", "businessRulesRoot");
            layout.AddComponentParameter(8, "IsLoading", isLoading);
            layout.AddComponentParameter(9, "FormCollapsed", formCollapsed);
            // Each callback writes the flag back so the next render passes SplitLayout the value
            // it reported.
            layout.AddComponentParameter(10, "FormCollapsedChanged", EventCallback.Factory.Create<bool>(this, value => formCollapsed = value));
            layout.AddComponentParameter(11, "GridCollapsed", gridCollapsed);
            layout.AddComponentParameter(12, "GridCollapsedChanged", EventCallback.Factory.Create<bool>(this, value => gridCollapsed = value));
            // Method groups converted to RenderFragment. They run on every render, so they always
            // read the current field values.
            layout.AddComponentParameter(13, "FormPane", (RenderFragment)BuildFormPane);
            layout.AddComponentParameter(14, "GridPane", (RenderFragment)BuildGridPane);
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>The form: name, description, on/off and the rules, the action buttons and the Try it panel.</summary>
    private void BuildFormPane(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-3");
        // Constant markup, so HTML escaping is written by hand here (&gt; for >). Any text added
        // to this string must be escaped the same way.
        builder.AddMarkupContent(2,
            "<p class=\"text-muted small mb-2\">Each rule is a condition over the input (<code>input1.totalSpend &gt; 50000</code>); a rule that holds gives its "
            + "<strong>SuccessEvent</strong>, one that does not gives its <strong>ErrorMessage</strong>. Expressions are code - only plain "
            + "conditions are accepted, no files, reflection or actions.</p>");

        // Validates ruleSet's data annotations on submit. ValidationSummaryBox receives
        // ValidatedFields so each message can point to its input's selector.
        builder.OpenComponent<DataAnnotationsValidator>(3);
        builder.CloseComponent();
        builder.OpenComponent<ValidationSummaryBox>(4);
        builder.AddComponentParameter(5, "Fields", ValidatedFields);
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayout>(6);
        builder.AddComponentParameter(7, "CssClass", "w-100 floating-form");
        builder.AddComponentParameter(8, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(items =>
        {
            items.OpenComponent<DxFormLayoutItem>(10);
            items.AddComponentParameter(11, "Caption", "Name");
            items.AddComponentParameter(12, "ColSpanMd", 4);
            items.AddComponentParameter(13, "ChildContent", (RenderFragment<object>)(_ => item =>
            {
                item.OpenComponent<DxTextBox>(14);
                // Must match "#ruleSetNameInput" in ValidatedFields. Renaming one without the
                // other breaks the summary's jump to this field.
                item.AddComponentParameter(15, "InputId", "ruleSetNameInput");
                item.AddComponentParameter(16, "CssClass", "required-field");
                item.AddComponentParameter(17, "NullText", "#e.g. loan-eligibility");
                item.AddComponentParameter(18, "Text", ruleSet.Name);
                item.AddComponentParameter(19, "TextChanged", EventCallback.Factory.Create<string>(this, value => ruleSet.Name = value));
                // TextExpression names the bound property so the field's edits and validation
                // state attach to ruleSet.Name. It must point to the same property as Text.
                item.AddComponentParameter(20, "TextExpression", (Expression<Func<string>>)(() => ruleSet.Name));
                item.CloseComponent();
                // AddValidationMessage uses this number and the next (21 and 22). That is why the
                // next block starts at 30.
                AddValidationMessage(item, 21, () => ruleSet.Name);
            }));
            items.CloseComponent();

            items.OpenComponent<DxFormLayoutItem>(30);
            items.AddComponentParameter(31, "Caption", "Description");
            items.AddComponentParameter(32, "ColSpanMd", 6);
            items.AddComponentParameter(33, "ChildContent", (RenderFragment<object>)(_ => item =>
            {
                item.OpenComponent<DxTextBox>(34);
                item.AddComponentParameter(35, "InputId", "ruleSetDescriptionInput");
                item.AddComponentParameter(36, "NullText", "#what the rules decide");
                item.AddComponentParameter(37, "Text", ruleSet.Description);
                item.AddComponentParameter(38, "TextChanged", EventCallback.Factory.Create<string>(this, value => ruleSet.Description = value));
                item.AddComponentParameter(39, "TextExpression", (Expression<Func<string>>)(() => ruleSet.Description));
                item.CloseComponent();
                AddValidationMessage(item, 40, () => ruleSet.Description);
            }));
            items.CloseComponent();

            items.OpenComponent<DxFormLayoutItem>(50);
            items.AddComponentParameter(51, "ColSpanMd", 2);
            items.AddComponentParameter(52, "ChildContent", (RenderFragment<object>)(_ => item =>
            {
                // The only field without a ValidationMessage. Enabled is absent from
                // ValidatedFields too.
                item.OpenComponent<DxCheckBox<bool>>(53);
                item.AddComponentParameter(54, "LabelPosition", LabelPosition.Right);
                item.AddComponentParameter(55, "title", "Off = callers are told the rule set is switched off");
                item.AddComponentParameter(56, "Checked", ruleSet.Enabled);
                item.AddComponentParameter(57, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => ruleSet.Enabled = value));
                item.AddComponentParameter(58, "CheckedExpression", (Expression<Func<bool>>)(() => ruleSet.Enabled));
                // The label is passed as child content, and LabelPosition.Right places it after
                // the box.
                item.AddComponentParameter(59, "ChildContent", (RenderFragment)(label => label.AddContent(0, "Enabled")));
                item.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<DxFormLayoutItem>(70);
            items.AddComponentParameter(71, "Caption", "Rules (JSON)");
            items.AddComponentParameter(72, "ColSpanMd", 12);
            items.AddComponentParameter(73, "ChildContent", (RenderFragment<object>)(_ => item =>
            {
                item.OpenComponent<DxMemo>(74);
                // Matches "#ruleSetRulesInput" in ValidatedFields. The memo holds the whole rule
                // list as one JSON string, which the grid's Rules column parses separately.
                item.AddComponentParameter(75, "InputId", "ruleSetRulesInput");
                item.AddComponentParameter(76, "CssClass", "required-field business-rules-json");
                item.AddComponentParameter(77, "Rows", 12);
                item.AddComponentParameter(78, "NullText", "#[ { \"RuleName\": \"Large\", \"Expression\": \"input1.amount > 100000\", \"SuccessEvent\": \"needs approval\" } ]");
                item.AddComponentParameter(79, "Text", ruleSet.RulesJson);
                item.AddComponentParameter(80, "TextChanged", EventCallback.Factory.Create<string>(this, value => ruleSet.RulesJson = value));
                item.AddComponentParameter(81, "TextExpression", (Expression<Func<string>>)(() => ruleSet.RulesJson));
                item.CloseComponent();
                AddValidationMessage(item, 82, () => ruleSet.RulesJson);
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenElement(100, "div");
        builder.AddAttribute(101, "class", "entry-actions-bar d-flex gap-2 flex-wrap");

        builder.OpenComponent<DxButton>(102);
        // Same button in both modes. Only the text and tooltip change with isEditing, because
        // saving a set with Id 0 adds it and saving one with an Id updates it.
        builder.AddComponentParameter(103, "Text", isEditing ? "Update" : "Save");
        builder.AddComponentParameter(104, "CssClass", "save-btn");
        // No Click handler. The submit goes through EditForm, so an invalid form never reaches
        // SaveAsync.
        builder.AddComponentParameter(105, "SubmitFormOnClick", true);
        builder.AddComponentParameter(106, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(107, "title", isEditing ? "Update (Ctrl+S)" : "Save (Ctrl+S)");
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(110);
        builder.AddComponentParameter(111, "Text", FormButtons.TextFor(isEditing));
        builder.AddComponentParameter(112, "CssClass", "reset-btn");
        builder.AddComponentParameter(113, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ResetForm));
        // Always enabled in Add mode, where reset blanks the form. In edit mode it is enabled only
        // when some field differs from original: editing Name from "a" to "b" enables it, and
        // editing it back to "a" disables it again.
        builder.AddComponentParameter(114, "Enabled", !isEditing || HasUnsavedChanges());
        builder.AddComponentParameter(115, "RenderStyle", ButtonRenderStyle.Secondary);
        // Passes the mode, whether edits are pending (only true while editing) and the loaded
        // name. The text itself comes from FormButtons.
        builder.AddComponentParameter(116, "title", FormButtons.TipFor(isEditing, isEditing && HasUnsavedChanges(), original?.Name));
        builder.CloseComponent();

        // New and Delete only make sense for a stored set, so they exist only while editing.
        if (isEditing)
        {
            builder.OpenComponent<DxButton>(120);
            builder.AddComponentParameter(121, "Text", "New");
            builder.AddComponentParameter(122, "CssClass", "new-btn");
            builder.AddComponentParameter(123, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, StartNew));
            builder.AddComponentParameter(124, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(125, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.AddComponentParameter(126, "title", "A blank form for a new rule set");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(130);
            builder.AddComponentParameter(131, "Text", "Delete");
            // ms-auto pushes Delete to the far end of the flex bar, away from Save and Reset.
            builder.AddComponentParameter(132, "CssClass", "delete-btn ms-auto");
            builder.AddComponentParameter(133, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteAsync));
            builder.AddComponentParameter(134, "RenderStyle", ButtonRenderStyle.Danger);
            builder.AddComponentParameter(135, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.AddComponentParameter(136, "title", "Delete this rule set");
            builder.CloseComponent();
        }
        builder.CloseElement();

        // The Try it panel sits inside the form too. Its Run button uses a Click handler rather
        // than submit, so running a trial does not trigger validation.
        builder.OpenComponent<CollapsiblePanel>(140);
        builder.AddComponentParameter(141, "HeaderText", "Try it");
        builder.AddComponentParameter(142, "id", "businessRulesTry");
        builder.AddComponentParameter(143, "data-vk-autofocus", "true");
        builder.AddComponentParameter(144, "Expanded", tryOpen);
        builder.AddComponentParameter(145, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, value => tryOpen = value));
        builder.AddComponentParameter(146, "ChildContent", (RenderFragment)BuildTryPanel);
        builder.CloseComponent();

        builder.AddMarkupContent(150, "<br>");
        // Closes the padding div opened at the top of BuildFormPane. It encloses the whole form
        // pane.
        builder.CloseElement();
    }

    /// <summary>The Try it panel: the input, the Run button and the last run's problem or outcomes.</summary>
    private void BuildTryPanel(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "w-100 floating-form");
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(items =>
        {
            items.OpenComponent<DxFormLayoutItem>(4);
            items.AddComponentParameter(5, "Caption", "Input (JSON) - the rules see it as input1");
            items.AddComponentParameter(6, "ColSpanMd", 12);
            items.AddComponentParameter(7, "ChildContent", (RenderFragment<object>)(_ => item =>
            {
                item.OpenComponent<DxMemo>(8);
                item.AddComponentParameter(9, "InputId", "ruleSetTryInput");
                item.AddComponentParameter(10, "Rows", 4);
                item.AddComponentParameter(11, "NullText", "#{ \"loyaltyYears\": 6, \"totalSpend\": 75000, \"orderCount\": 12 }");
                // tryInput is nullable and stays null until the user types. TryAsync sends an
                // empty string in that case.
                item.AddComponentParameter(12, "Text", tryInput);
                item.AddComponentParameter(13, "TextChanged", EventCallback.Factory.Create<string>(this, value => tryInput = value));
                item.AddComponentParameter(14, "TextExpression", (Expression<Func<string?>>)(() => tryInput));
                item.CloseComponent();
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "d-flex mt-2");
        builder.OpenComponent<DxButton>(22);
        builder.AddComponentParameter(23, "Text", "Run");
        builder.AddComponentParameter(24, "CssClass", "try-btn");
        builder.AddComponentParameter(25, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, TryAsync));
        builder.AddComponentParameter(26, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(27, "RenderStyleMode", ButtonRenderStyleMode.Outline);
        // Enabled only for a stored set (Id not 0). TryAsync adds a second guard for unsaved
        // edits.
        builder.AddComponentParameter(28, "Enabled", isEditing);
        builder.AddComponentParameter(29, "title", isEditing ? "Run the saved rules over this input" : "Save the rule set first");
        builder.AddComponentParameter(30, "data-vk-primary", "true");
        builder.CloseComponent();
        builder.CloseElement();

        // The problem alert and the result block are independent checks. After any single run only
        // one of them is non-null.
        if (tryProblem is not null)
        {
            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "alert alert-danger mt-2 mb-0");
            builder.AddAttribute(42, "id", "businessRulesTryProblem");
            builder.AddContent(43, tryProblem);
            builder.CloseElement();
        }

        if (tryResult is not null)
        {
            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "mt-2");
            builder.AddAttribute(52, "id", "businessRulesTryResult");

            builder.OpenComponent<StatusBadge>(53);
            // One badge for the whole run, taken from AllPassed. The per-rule detail is in the
            // grid below.
            builder.AddComponentParameter(54, "Text", tryResult.AllPassed ? "All rules passed" : "Not all rules passed");
            builder.AddComponentParameter(55, "Tone", tryResult.AllPassed ? BadgeTone.Success : BadgeTone.Warning);
            builder.CloseComponent();

            builder.OpenComponent<StandardGrid<BusinessRuleOutcome>>(56);
            // FieldName values must match BusinessRuleOutcome's property names. Rule, Passed,
            // Event and Message are bound by name, not checked at compile time.
            builder.AddComponentParameter(57, "Items", tryResult.Rules);
            builder.AddComponentParameter(58, "PaneCssClass", "mt-2");
            builder.AddComponentParameter(59, "FocusedRowEnabled", false);
            builder.AddComponentParameter(60, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridDataColumn>(61);
                columns.AddComponentParameter(62, "FieldName", "Rule");
                columns.AddComponentParameter(63, "Width", "200px");
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(64);
                columns.AddComponentParameter(65, "FieldName", "Passed");
                columns.AddComponentParameter(66, "Width", "90px");
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(67);
                columns.AddComponentParameter(68, "FieldName", "Event");
                columns.AddComponentParameter(69, "Caption", "Success event");
                columns.AddComponentParameter(70, "Width", "160px");
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(71);
                columns.AddComponentParameter(72, "FieldName", "Message");
                columns.AddComponentParameter(73, "MinWidth", 200);
                columns.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();
        }
    }

    /// <summary>The grid of rule sets; a row click loads the set into the form.</summary>
    private void BuildGridPane(RenderTreeBuilder builder)
    {
        // Bound to ruleSets directly, so reassigning that field on reload, save or delete is what
        // refreshes the rows.
        builder.OpenComponent<StandardGrid<BusinessRuleSet>>(0);
        builder.AddComponentParameter(1, "Items", ruleSets);
        builder.AddComponentParameter(2, "PaneCssClass", "p-3");
        builder.AddComponentParameter(3, "OnRefresh", EventCallback.Factory.Create(this, ReloadAsync));
        builder.AddComponentParameter(4, "CssClass", "grid-fill-height");
        builder.AddComponentParameter(5, "Height", "100%");
        builder.AddComponentParameter(6, "FocusedRowEnabled", false);
        // Called for every grid element. OnCustomizeElement acts only on the data row whose Id
        // equals the set being edited.
        builder.AddComponentParameter(7, "CustomizeElement", new Action<GridCustomizeElementEventArgs>(OnCustomizeElement));
        builder.AddComponentParameter(8, "RowClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this, OnRowClick));
        builder.AddComponentParameter(9, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridDataColumn>(10);
            columns.AddComponentParameter(11, "FieldName", "Name");
            columns.AddComponentParameter(12, "Width", "180px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(13);
            columns.AddComponentParameter(14, "FieldName", "Description");
            columns.AddComponentParameter(15, "MinWidth", 220);
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(16);
            columns.AddComponentParameter(17, "FieldName", "RulesJson");
            columns.AddComponentParameter(18, "Caption", "Rules");
            columns.AddComponentParameter(19, "Width", "80px");
            // The cell shows a count, but sorting would follow the raw RulesJson text. Sorting is
            // switched off so the order cannot disagree with what is shown.
            columns.AddComponentParameter(20, "AllowSort", (bool?)false);
            // RuleCount parses the row's JSON every time the cell renders. Bad JSON shows 0 rather
            // than failing the grid.
            columns.AddComponentParameter(21, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                cell.AddContent(0, RuleCount((BusinessRuleSet)context.DataItem))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(22);
            columns.AddComponentParameter(23, "FieldName", "Enabled");
            columns.AddComponentParameter(24, "Width", "90px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(25);
            columns.AddComponentParameter(26, "FieldName", "IsSample");
            columns.AddComponentParameter(27, "Caption", "Sample");
            columns.AddComponentParameter(28, "Width", "90px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(29);
            columns.AddComponentParameter(30, "FieldName", "UpdatedUtc");
            columns.AddComponentParameter(31, "Caption", "Updated");
            columns.AddComponentParameter(32, "Width", "150px");
            columns.AddComponentParameter(33, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                cell.AddContent(0, ClientTime.ToClient(((BusinessRuleSet)context.DataItem).UpdatedUtc).ToString("g"))));
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(34);
            columns.AddComponentParameter(35, "FieldName", "UpdatedBy");
            columns.AddComponentParameter(36, "Caption", "By");
            columns.AddComponentParameter(37, "Width", "200px");
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>A validation message for one field of the form.</summary>
    private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
    {
        // Uses two sequence numbers, sequence and sequence + 1. Callers leave a gap after each
        // call.
        builder.OpenComponent<ValidationMessage<string>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }

    /// <summary>On-load fetch that shows a loading overlay instead of the form until it returns.</summary>
    protected override async Task OnInitializedAsync()
    {
        // Runs once before loading ends. If ListAsync throws, isLoading stays true.
        ruleSets = await Rules.ListAsync();
        // The render after this flag flips is the first one in which OnAfterRenderAsync calls the
        // script.
        isLoading = false;
    }

    /// <summary>Reloads the grid; bound as its refresh action.</summary>
    private async Task ReloadAsync() => ruleSets = await Rules.ListAsync();

    /// <summary>Once loaded, arms the form's keyboard handling with its root and its Save and Reset buttons.</summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Keyed on isLoading rather than firstRender because the first render happens while
        // loading, before the form exists. Once loaded, init is invoked after every render.
        if (!isLoading)
        {
            await JS.InvokeVoidAsync("formKeyboard.init", "businessRulesRoot", ".save-btn", ".reset-btn");
        }
    }

    /// <summary>How many rules a set holds - the Rules column; 0 when the JSON is not an array or does not parse.</summary>
    private static int RuleCount(BusinessRuleSet set)
    {
        try
        {
            // JsonDocument is disposed to return its pooled buffers. For example, "[{...},{...}]"
            // gives 2, "{}" gives 0, and "" or broken text throws JsonException, which gives 0.
            using var rules = JsonDocument.Parse(set.RulesJson);
            return rules.RootElement.ValueKind == JsonValueKind.Array ? rules.RootElement.GetArrayLength() : 0;
        }
        catch (JsonException)
        {
            return 0;
        }
    }

    /// <summary>Paints the row of the set being edited.</summary>
    private void OnCustomizeElement(GridCustomizeElementEventArgs e)
    {
        // The checks short-circuit left to right, so GetDataItem runs only for data rows while
        // editing. In Add mode, with Id 0, no row is painted.
        if (e.ElementType == GridElementType.DataRow && isEditing && e.Grid.GetDataItem(e.VisibleIndex) is BusinessRuleSet row && row.Id == ruleSet.Id)
        {
            e.CssClass = "grid-row-editing";
        }
    }

    /// <summary>
    /// Loads the clicked row into the form, asking first when the form holds unsaved changes.
    /// </summary>
    private async Task OnRowClick(GridRowClickEventArgs e)
    {
        // Ignores clicks that do not resolve to a BusinessRuleSet item.
        if (e.Grid.GetDataItem(e.VisibleIndex) is not BusinessRuleSet clicked)
        {
            return;
        }

        // Asks only when editing with pending edits. In Add mode, values typed into the blank form
        // are replaced without a prompt.
        if (isEditing && HasUnsavedChanges() && !await DialogService.ConfirmAsync(new MessageBoxOptions
        {
            Title = "Unsaved Changes",
            Text = $"Leave the changes to \"{ruleSet.Name}\" unsaved?",
            OkButtonText = "Leave them",
            CancelButtonText = "Cancel",
        }))
        {
            return;
        }

        // The form and the baseline each take their own Clone() of the row, so edits go to the
        // form object while the comparison reads a separate one.
        ruleSet = clicked.Clone();
        original = clicked.Clone();
        // Clears the previous set's trial output so it is not shown against the new set. tryInput
        // is kept for reuse.
        tryResult = null;
        tryProblem = null;
        formCollapsed = false;
        // Moves focus into the form after the load. The second argument is passed as null.
        await JS.InvokeVoidAsync("formKeyboard.focusFirstField", "businessRulesRoot", null);
    }

    /// <summary>Whether the form differs from the loaded set.</summary>
    private bool HasUnsavedChanges() => original is not null && (ruleSet.Name != original.Name
        || ruleSet.Description != original.Description
        || ruleSet.RulesJson != original.RulesJson
        || ruleSet.Enabled != original.Enabled);

    /// <summary>The signed-in user's name.</summary>
    private async Task<string?> CurrentUserAsync() => (await AuthState.GetAuthenticationStateAsync()).User.Identity?.Name;

    /// <summary>Saves the edited set, then reloads the grid and the form from what was stored.</summary>
    private async Task SaveAsync()
    {
        // Read before the save, which gives a new set its Id.
        bool wasEditing = isEditing;
        // A non-null return is the problem text and means nothing was stored. The user name comes
        // from the auth state and may be null.
        string? problem = await Rules.SaveAsync(ruleSet, await CurrentUserAsync());
        if (problem is not null)
        {
            // On failure the form keeps everything typed, so the user can correct it and save
            // again.
            Toast(problem, ToastRenderStyle.Danger);
            return;
        }

        Toast($"Rule set \"{ruleSet.Name}\" {(wasEditing ? "updated" : "saved")}.", ToastRenderStyle.Success);
        // Reloads from the store so the grid and form show what was actually saved, including
        // fields the service sets such as UpdatedUtc and UpdatedBy.
        ruleSets = await Rules.ListAsync();

        BusinessRuleSet? saved = ruleSets.FirstOrDefault(r => r.Id == ruleSet.Id);
        // Example: a new set saved as Id 7 is found in the reloaded list, so ruleSet and original
        // become copies of row 7, the page switches to Update mode and Reset is disabled. If the
        // Id is not found, the form falls back to a blank set.
        ruleSet = saved?.Clone() ?? new BusinessRuleSet();
        original = saved?.Clone();
    }

    /// <summary>Deletes the set, after a confirm (deleting a pointed-at set makes callers get "no rule set" back).</summary>
    private async Task DeleteAsync()
    {
        // Short-circuits so the dialog is never shown in Add mode. A Cancel returns before
        // anything is deleted.
        if (!isEditing || !await DialogService.ConfirmAsync(new MessageBoxOptions
        {
            Title = "Delete rule set",
            Text = $"Delete the rule set \"{original?.Name ?? ruleSet.Name}\"? Callers that ask for it will be told it does not exist.",
            OkButtonText = "Delete",
            CancelButtonText = "Cancel",
        }))
        {
            return;
        }

        // Captured before StartNew sets original to null, so the toast still names the deleted
        // set. It prefers the loaded name over an edited one.
        string name = original?.Name ?? ruleSet.Name;
        // The call's return value is not read, and the success toast follows regardless.
        await Rules.DeleteAsync(ruleSet.Id, await CurrentUserAsync());
        Toast($"Rule set \"{name}\" deleted.", ToastRenderStyle.Success);
        ruleSets = await Rules.ListAsync();
        // Reloads the grid first, then blanks the form, so the deleted row and its highlight both
        // disappear.
        await StartNew();
    }

    /// <summary>Try it: runs the saved set over the typed input and keeps the outcome or the problem.</summary>
    private async Task TryAsync()
    {
        // Cleared up front so a refused or failed run does not leave the previous run's outcome on
        // screen.
        tryProblem = null;
        tryResult = null;

        // HasUnsavedChanges is false when original is null. In Add mode this guard does not fire,
        // which is why the Run button is disabled there.
        if (HasUnsavedChanges())
        {
            tryProblem = "Save the changes first - Try it runs the saved rules.";
            return;
        }

        // Only BusinessRuleException is caught and shown. Any other exception from the service
        // propagates out of the click handler.
        try
        {
            // The loaded name, not the typed one - the saved set is what runs.
            tryResult = await Rules.TryAsync(original?.Name ?? ruleSet.Name, tryInput ?? string.Empty);
        }
        catch (BusinessRuleException ex)
        {
            // The exception's message is shown as-is in the red alert under the Run button.
            tryProblem = ex.Message;
        }
    }

    /// <summary>Reset: a new set while adding, the loaded set while editing.</summary>
    private Task ResetForm()
    {
        // In edit mode, reset restores a fresh Clone() of the baseline. With no pending edits it
        // does nothing, and the button is disabled then anyway.
        if (isEditing)
        {
            if (original is not null && HasUnsavedChanges())
            {
                ruleSet = original.Clone();
            }
            return Task.CompletedTask;
        }
        // In Add mode there is no baseline, so reset means a blank form.
        return StartNew();
    }

    /// <summary>Clears the form to a blank rule set: returns to Add mode and forgets the loaded set.</summary>
    private Task StartNew()
    {
        // A new set has Id 0, so isEditing turns false. The buttons switch to Save, and New,
        // Delete and Run are hidden or disabled.
        ruleSet = new BusinessRuleSet();
        // With no baseline, HasUnsavedChanges reports false and OnRowClick will not ask before
        // loading a row.
        original = null;
        tryResult = null;
        tryProblem = null;
        return Task.CompletedTask;
    }

    /// <summary>Pops the page toast with a close button.</summary>
    private void Toast(string text, ToastRenderStyle style) => ToastService.ShowToast(new ToastOptions
    {
        Text = text,
        RenderStyle = style,
        ShowCloseButton = true,
    });

    /// <summary>Renders the page interactively on the server.</summary>
    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        /// <summary>
        /// Applied to the page as [InteractiveServerMode], so the component runs on the server over
        /// a live connection that event handlers and JS interop depend on.
        /// </summary>
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
