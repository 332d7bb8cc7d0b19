/*
 * Renders a settings panel where the signed-in user picks a theme, font scale, grid page size,
 * entry-screen layout and side-menu filter, and shows an about block with version and licence
 * details. OnInitializedAsync loads the licence state and resolves the user, either from the
 * CurrentUser parameter or from the authentication state and the database. The first
 * OnAfterRenderAsync asks the browser's appearance script for the current theme and scale and then
 * overlays the saved preferences. Changes are applied in the browser through JS interop and,
 * except for live slider drags, persisted by SavePreferencesAsync, which invalidates the
 * preferences cache and raises a saved notification through UserGridSettings. Other instances
 * adopt such saves in OnPreferencesSaved, and Dispose undoes the event subscription and the
 * floating panel's outside-click watch.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Threading.Tasks;
using Best.Core.Branding;
using Best.Core.Common;
using Best.Core.Data;
using Best.Core.Models;
using Best.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.JSInterop;
using Best.Licensing;
using DevExpress.Blazor;
using DevExpress.Export;

namespace Best.Core.Components.Layout;
/// <summary>
/// Uses the nested attribute so the component runs interactively on the server, which its event
/// callbacks and JS interop calls require.
/// </summary>
[AppearanceSettings.InteractiveServerRenderMode]
public class AppearanceSettings : ComponentBase, IDisposable
{
    /// <summary>
    /// Pairs an enum value with the text the layout combo shows; the combo binds to these
    /// properties through the strings "Value" and "Label", so renaming them breaks the binding.
    /// </summary>
    private sealed record LayoutOption(EntryLayout Value, string Label);

    /// <summary>
    /// Value is the key passed to appearance.setTheme and stored in preferences, and Swatch is the
    /// CSS colour painted in front of each item's label in the combo.
    /// </summary>
    private sealed record ThemeOption(string Value, string Label, string Swatch);

    /// <summary>
    /// Appended to the root div's class list after the fixed classes.
    /// </summary>
    [Parameter] public string ContainerCssClass { get; set; }

    /// <summary>
    /// Switches the toggle and panel to their floating classes, drops the toggle's text and caret,
    /// and enables closing on an outside click in OnAfterRenderAsync.
    /// </summary>
    [Parameter] public bool Floating { get; set; }
    /// <summary>
    /// Rendered inside the open panel below the settings and above the about block.
    /// </summary>
    [Parameter] public RenderFragment ChildContent { get; set; }

    // The signed-in user, when the page has already loaded it.
    [Parameter] public ApplicationUser CurrentUser { get; set; }

    /// <summary>
    /// Two-way bound through ExpandedChanged; the component also changes it itself in
    /// ToggleSettings and CloseFloatingPanel.
    /// </summary>
    [Parameter] public bool Expanded { get; set; }

    // Always open — no toggle button is rendered.
    [Parameter] public bool AlwaysOpen { get; set; }

    // Docked at the page's foot: the toggle's caret points the other way.
    [Parameter] public bool Docked { get; set; }
    [Parameter] public EventCallback<bool> ExpandedChanged { get; set; }
    /// <summary>
    /// Read only when no CurrentUser parameter was supplied.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState> AuthenticationStateTask { get; set; }
    [Inject] private IDbContextFactory<CoreDbContext> DbFactory { get; set; }
    [Inject] private AppBranding Branding { get; set; }
    /// <summary>
    /// The licence service is fetched with GetService, so when it is not registered the about block
    /// simply omits the licence and AMC lines.
    /// </summary>
    [Inject] private IServiceProvider Services { get; set; }
    [Inject] private IJSRuntime JS { get; set; }
    /// <summary>
    /// Invalidated after each save here and read when another instance reports a save.
    /// </summary>
    [Inject] private UserPreferencesCache Preferences { get; set; }
    /// <summary>
    /// Notification hub for page size, menu filter and preferences-saved changes shared with other
    /// components.
    /// </summary>
    [Inject] private UserGridSettings GridSettings { get; set; }

    /// <summary>
    /// A per-instance id lets the label's for attribute target this instance's combo even when
    /// several panels are on one page.
    /// </summary>
    private readonly string themeSelectId = $"themeSelect-{Guid.NewGuid():N}";
    /// <summary>
    /// Chooses light-on-dark text, button and link classes; false switches to the muted and
    /// secondary variants.
    /// </summary>
    [Parameter] public bool Dark { get; set; } = true;
    /// <summary>
    /// Four built-in themes come first and the ThemeSkins entries follow, which is also the order
    /// shown in the combo.
    /// </summary>
    private readonly List<ThemeOption> themes = new List<ThemeOption>
    {
        new("blazing-berry", "Blazing Berry", "#5f368d"),
        new("blazing-dark", "Blazing Dark", "#9b17e2"),
        new("purple", "Purple", "#7989ff"),
        new("office-white", "Office White", "#fe7109")
    }.Concat(ThemeSkins.All.Select(s => new ThemeOption(s.Key, s.Label, s.Swatch))).ToList();
    /// <summary>
    /// Placeholder only; the first render replaces it with the saved theme or the one the browser
    /// reports.
    /// </summary>
    private string selectedTheme = "blazing-berry";
    /// <summary>
    /// A percentage that every handler keeps inside MinFontScale..MaxFontScale.
    /// </summary>
    private int fontScale = DefaultFontScale;
    private int pageSize = UserGridSettings.BuiltInPageSize;
    private readonly string pageSizeInputId = $"pageSizeInput-{Guid.NewGuid():N}";
    private readonly string layoutInputId = $"entryLayoutInput-{Guid.NewGuid():N}";
    /// <summary>
    /// The initial values of this and sideMenuFilter match the defaults that SavePreferencesAsync
    /// stores as null.
    /// </summary>
    private EntryLayout entryLayout = EntryLayout.FormAndGrid;
    private bool sideMenuFilter = true;
    private static readonly List<LayoutOption> layouts = new()
    {
        new(EntryLayout.FormAndGrid, "Form and list (splitter between)"),
        new(EntryLayout.GridOnly, "List only (form opens on +)"),
        new(EntryLayout.FormOnly, "Form only (list on maximize)")
    };
    /// <summary>
    /// Null for an anonymous visitor, which hides the per-user settings and the about block and
    /// makes SavePreferencesAsync return without saving.
    /// </summary>
    private ApplicationUser currentUser;
    // The about block's "Licensed to", when a licence is active.
    private string licensedTo;
    // The AMC status for the about block: tier and status text.
    private string amcLine;
    /// <summary>
    /// These bounds drive the slider attributes, the buttons' enabled state and every clamp: for
    /// example, 140 + 10 gives 150, and a further A+ stays at 150 with the button disabled.
    /// </summary>
    private const int MinFontScale = 80;
    private const int MaxFontScale = 150;
    private const int FontScaleStep = 10;
    private const int DefaultFontScale = 100;
    /// <summary>
    /// The shape deserialized from the appearance.init result.
    /// </summary>
    internal record AppearanceState(string Theme, int FontScale);

    // Lets a click outside the floating settings panel close it.
    private ElementReference controlsElement;
    /// <summary>
    /// Records whether the JS outside-click watch is registered, and is compared with Expanded
    /// after every render.
    /// </summary>
    private bool watchingOutside;
    /// <summary>
    /// Created lazily on the first watch and disposed in Dispose.
    /// </summary>
    private DotNetObjectReference<AppearanceSettings> selfReference;
    /// <summary>
    /// Ensures PreferencesSaved is subscribed only once and unsubscribed only if it was subscribed.
    /// </summary>
    private bool listening;

    /// <summary>
    /// Builds the tree by hand, so each sequence number must be unique and fixed for its position
    /// for diffing to match elements across renders; gaps are allowed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var muted = Dark ? "text-white-50" : "text-muted";
        var outlineButton = Dark ? "btn-outline-light" : "btn-outline-secondary";

        // Each call uses sequence through sequence + 7, so its callers leave eight numbers free:
        // 45..52, 64..71 and 79..86.
        void FontButton(int sequence, string text, string title, bool enabled, Func<Task> click)
        {
            builder.OpenComponent<DxButton>(sequence);
            builder.AddComponentParameter(sequence + 1, "CssClass", outlineButton);
            builder.AddComponentParameter(sequence + 2, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(sequence + 3, "SizeMode", (SizeMode?)SizeMode.Small);
            builder.AddComponentParameter(sequence + 4, "Text", text);
            builder.AddComponentParameter(sequence + 5, "Title", title);
            builder.AddComponentParameter(sequence + 6, "Enabled", enabled);
            builder.AddComponentParameter(sequence + 7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
            builder.CloseComponent();
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"appearance-controls {(Floating ? "appearance-controls-floating" : null)} {ContainerCssClass}");
        // The captured element is what appearance.watchFloatingSettings receives to decide what
        // counts as an outside click.
        builder.AddElementReferenceCapture(2, element => controlsElement = element);

        if (!AlwaysOpen)
        {
            builder.OpenElement(3, "button");
            builder.AddAttribute(4, "type", "button");
            builder.AddAttribute(5, "class", $"settings-toggle btn btn-sm d-flex align-items-center {(Floating ? "settings-toggle-floating" : "w-100")} {(Dark ? null : "settings-toggle-light")}");
            builder.AddAttribute(6, "aria-expanded", Expanded);
            builder.AddAttribute(7, "aria-label", "Settings");
            builder.AddAttribute(8, "title", "Settings");
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleSettings));
            builder.AddMarkupContent(10, "<svg class=\"settings-gear\" width=\"16\" height=\"16\" viewBox=\"0 0 16 16\" aria-hidden=\"true\"><use href=\"_content/DevExpress.Blazor.Resources/dx-blazor.svg#dx-sc-settings\"></use></svg>");
            if (!Floating)
            {
                builder.AddMarkupContent(11, "<span>Settings</span>");
                builder.OpenElement(12, "span");
                builder.AddAttribute(13, "class", "settings-caret ms-auto");
                builder.AddAttribute(14, "aria-hidden", "true");
                // Undocked, an expanded panel shows ▲ and a collapsed one ▼; docked swaps them, so
                // Docked with Expanded shows ▼.
                builder.AddContent(15, Docked ? (Expanded ? "▼" : "▲") : (Expanded ? "▲" : "▼"));
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        // With AlwaysOpen the panel renders regardless of Expanded, since there is no toggle to
        // open it.
        if (Expanded || AlwaysOpen)
        {
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", $"settings-panel mt-2 {(Floating ? "settings-panel-floating" : null)}");

            builder.OpenElement(18, "label");
            builder.AddAttribute(19, "class", $"form-label small mb-1 {muted}");
            builder.AddAttribute(20, "for", themeSelectId);
            builder.AddContent(21, "Theme");
            builder.CloseElement();

            // Binds to the theme key string while displaying Label; a cleared value reaches
            // OnThemeValueChanged as null.
            builder.OpenComponent<DxComboBox<ThemeOption, string>>(23);
            builder.AddComponentParameter(24, "SearchMode", ListSearchMode.AutoSearch);
            builder.AddComponentParameter(25, "SearchFilterCondition", ListSearchFilterCondition.Contains);
            builder.AddComponentParameter(26, "InputId", themeSelectId);
            builder.AddComponentParameter(27, "CssClass", "mb-3");
            builder.AddComponentParameter(28, "Data", (IEnumerable<ThemeOption>)themes);
            builder.AddComponentParameter(29, "TextFieldName", "Label");
            builder.AddComponentParameter(30, "ValueFieldName", "Value");
            builder.AddComponentParameter(31, "Value", selectedTheme);
            builder.AddComponentParameter(32, "ValueChanged", EventCallback.Factory.Create<string>(this, OnThemeValueChanged));
            // Each list item shows a coloured swatch span before the theme label.
            builder.AddAttribute(33, "ItemDisplayTemplate", (RenderFragment<ComboBoxItemDisplayTemplateContext<ThemeOption>>)(item => itemBuilder =>
            {
                itemBuilder.OpenElement(34, "span");
                itemBuilder.AddAttribute(35, "class", "theme-swatch");
                itemBuilder.AddAttribute(36, "style", "background-color:" + item.DataItem.Swatch);
                itemBuilder.CloseElement();
                itemBuilder.AddContent(37, item.DataItem.Label);
            }));
            builder.CloseComponent();

            builder.OpenElement(39, "label");
            builder.AddAttribute(40, "class", $"form-label small mb-1 {muted}");
            builder.AddContent(41, "Font Size");
            builder.CloseElement();

            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "d-flex align-items-center gap-2");
            // Disabled at the lower bound, so at 80 the A- button cannot be pressed.
            FontButton(45, "A-", "Decrease font size", fontScale > MinFontScale, DecreaseFont);
            builder.OpenElement(54, "input");
            builder.AddAttribute(55, "type", "range");
            builder.AddAttribute(56, "class", "form-range flex-fill");
            builder.AddAttribute(57, "min", MinFontScale);
            builder.AddAttribute(58, "max", MaxFontScale);
            builder.AddAttribute(59, "step", FontScaleStep);
            builder.AddAttribute(60, "value", fontScale);
            // oninput applies each drag step in the browser only, and onchange applies and saves
            // once the slider is released, so a drag writes to the database a single time.
            builder.AddAttribute(61, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnFontScaleSliderInput));
            builder.AddAttribute(62, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnFontScaleSliderChange));
            builder.CloseElement();
            FontButton(64, "A+", "Increase font size", fontScale < MaxFontScale, IncreaseFont);
            builder.CloseElement();

            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", $"d-flex align-items-center justify-content-center gap-2 small {muted}");
            builder.OpenElement(75, "span");
            builder.AddContent(76, fontScale);
            builder.AddContent(77, "%");
            builder.CloseElement();
            FontButton(79, "Reset", "Back to 100%", fontScale != DefaultFontScale, ResetFont);
            builder.CloseElement();

            // Page size, layout and menu filter are per-user settings, so they appear only when a
            // user was resolved.
            if (currentUser is not null)
            {
                builder.OpenElement(87, "label");
                builder.AddAttribute(88, "class", $"form-label small mb-1 mt-3 {muted}");
                builder.AddAttribute(89, "for", pageSizeInputId);
                builder.AddContent(90, "Rows per page (all grids)");
                builder.CloseElement();

                // The spin editor limits entry to 1..500; OnPageSizeChanged still ignores values
                // below 1 and clamps the rest.
                builder.OpenComponent<DxSpinEdit<int>>(92);
                builder.AddComponentParameter(93, "InputId", pageSizeInputId);
                builder.AddComponentParameter(94, "Value", pageSize);
                builder.AddComponentParameter(95, "ValueChanged", EventCallback.Factory.Create<int>(this, OnPageSizeChanged));
                builder.AddComponentParameter(96, "MinValue", 1);
                builder.AddComponentParameter(97, "MaxValue", 500);
                builder.AddComponentParameter(98, "Increment", 5);
                builder.AddComponentParameter(99, "ShowSpinButtons", false);
                builder.AddComponentParameter(100, "ValidationEnabled", (bool?)false);
                builder.AddComponentParameter(101, "CssClass", "page-size-setting");
                builder.CloseComponent();

                builder.OpenElement(102, "label");
                builder.AddAttribute(103, "class", $"form-label small mb-1 mt-3 {muted}");
                builder.AddAttribute(104, "for", layoutInputId);
                builder.AddContent(105, "Entry screens open with");
                builder.CloseElement();

                // OnEntryLayoutChanged maps any undefined enum value back to FormAndGrid before
                // saving.
                builder.OpenComponent<DxComboBox<LayoutOption, EntryLayout>>(107);
                builder.AddComponentParameter(108, "InputId", layoutInputId);
                builder.AddComponentParameter(109, "Data", (IEnumerable<LayoutOption>)layouts);
                builder.AddComponentParameter(110, "TextFieldName", "Label");
                builder.AddComponentParameter(111, "ValueFieldName", "Value");
                builder.AddComponentParameter(112, "Value", entryLayout);
                builder.AddComponentParameter(113, "ValueChanged", EventCallback.Factory.Create<EntryLayout>(this, OnEntryLayoutChanged));
                builder.AddComponentParameter(114, "ValidationEnabled", (bool?)false);
                builder.AddComponentParameter(115, "FilteringMode", DataGridFilteringMode.Contains);
                builder.AddComponentParameter(116, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                builder.AddComponentParameter(117, "CssClass", "entry-layout-setting");
                builder.CloseComponent();

                // The menu filter checkbox appears only in the always-open form of the panel.
                if (AlwaysOpen)
                {
                    builder.OpenComponent<DxCheckBox<bool>>(118);
                    builder.AddComponentParameter(119, "CssClass", "mt-3 menu-filter-setting");
                    builder.AddComponentParameter(120, "Checked", sideMenuFilter);
                    builder.AddComponentParameter(121, "CheckedChanged", EventCallback.Factory.Create<bool>(this, OnSideMenuFilterChanged));
                    builder.AddComponentParameter(122, "ValidationEnabled", (bool?)false);
                    builder.AddComponentParameter(123, "ChildContent", (RenderFragment)(labelBuilder =>
                    {
                        labelBuilder.OpenElement(124, "span");
                        labelBuilder.AddAttribute(125, "class", $"small {muted}");
                        labelBuilder.AddContent(126, "Side menu filter (modules with more than 10 screens)");
                        labelBuilder.CloseElement();
                    }));
                    builder.CloseComponent();
                }
            }

            if (ChildContent is not null)
            {
                builder.OpenElement(127, "div");
                builder.AddAttribute(128, "class", "mt-3");
                builder.AddContent(129, ChildContent);
                builder.CloseElement();
            }

            // The about block is also limited to signed-in users.
            if (currentUser is not null)
            {
                builder.OpenElement(130, "div");
                builder.AddAttribute(131, "class", $"settings-about small mt-3 pt-2 {muted}");

                builder.OpenElement(132, "div");
                builder.AddAttribute(133, "class", "d-flex justify-content-between align-items-baseline mb-1");
                builder.OpenElement(134, "span");
                builder.AddAttribute(135, "class", "fw-semibold");
                builder.AddContent(136, "About ");
                builder.AddContent(137, Branding.Name);
                builder.CloseElement();
                builder.OpenElement(139, "span");
                builder.AddAttribute(140, "class", "d-flex gap-3");
                // Each link renders only when its branding URL is set; the Help link opens in a
                // new tab with noopener.
                if (!string.IsNullOrWhiteSpace(Branding.DocumentsUrl))
                {
                    builder.OpenElement(141, "a");
                    builder.AddAttribute(142, "class", $"settings-documents-link {(Dark ? "link-light" : "link-primary")}");
                    builder.AddAttribute(143, "href", Branding.DocumentsUrl);
                    builder.AddAttribute(144, "title", "Open the manuals and guides inside the app");
                    builder.AddContent(145, "Documents");
                    builder.CloseElement();
                }
                if (!string.IsNullOrWhiteSpace(Branding.HelpUrl))
                {
                    builder.OpenElement(146, "a");
                    builder.AddAttribute(147, "class", $"settings-help-link {(Dark ? "link-light" : "link-primary")}");
                    builder.AddAttribute(148, "href", Branding.HelpUrl);
                    builder.AddAttribute(149, "target", "_blank");
                    builder.AddAttribute(150, "rel", "noopener");
                    builder.AddAttribute(151, "title", "Open the user guide in a new tab");
                    builder.AddContent(152, "Help");
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(154, "dl");
                builder.AddAttribute(155, "class", "settings-about-list mb-0");
                builder.AddMarkupContent(156, "<dt>Version</dt>");
                builder.OpenElement(157, "dd");
                builder.AddAttribute(158, "id", "aboutVersion");
                builder.AddContent(159, AppVersionInfo.Version);
                builder.CloseElement();
                // Build and Built on rows appear only when the version info has those values.
                if (AppVersionInfo.Commit is { } commit)
                {
                    builder.AddMarkupContent(160, "<dt>Build</dt>");
                    builder.OpenElement(161, "dd");
                    builder.AddContent(162, commit);
                    builder.CloseElement();
                }
                if (AppVersionInfo.BuiltAt is { } builtAt)
                {
                    builder.AddMarkupContent(163, "<dt>Built on</dt>");
                    builder.OpenElement(164, "dd");
                    // The date uses the current culture's short date pattern, followed by a
                    // 24-hour time.
                    builder.AddContent(165, builtAt.ToString("d"));
                    builder.AddContent(166, " ");
                    builder.AddContent(167, builtAt.ToString("HH:mm"));
                    builder.CloseElement();
                }
                builder.AddMarkupContent(168, "<dt>Runtime</dt>");
                builder.OpenElement(169, "dd");
                builder.AddContent(170, AppVersionInfo.Runtime);
                builder.CloseElement();
                // Filled in OnInitializedAsync only when the licence state reports IsLicensed.
                if (!string.IsNullOrEmpty(licensedTo))
                {
                    builder.AddMarkupContent(171, "<dt>Licensed to</dt>");
                    builder.OpenElement(172, "dd");
                    builder.AddAttribute(173, "id", "aboutLicensedTo");
                    builder.AddContent(174, licensedTo);
                    builder.CloseElement();
                }
                if (amcLine is not null)
                {
                    builder.AddMarkupContent(175, "<dt>AMC</dt>");
                    builder.OpenElement(176, "dd");
                    builder.AddAttribute(177, "id", "aboutAmc");
                    builder.AddContent(178, amcLine);
                    builder.CloseElement();
                }
                builder.CloseElement();

                // The credit has one or two lines, and the second span is added only when Item2 is
                // present.
                if (Branding.DeveloperCreditLines is { } credit)
                {
                    builder.OpenElement(179, "div");
                    builder.AddAttribute(180, "id", "aboutDeveloper");
                    builder.AddAttribute(181, "class", "mt-1 developer-credit");
                    builder.OpenElement(182, "span");
                    builder.AddAttribute(183, "class", "developer-credit-line");
                    builder.AddContent(184, credit.Item1);
                    builder.CloseElement();
                    // The separating space is written only with a second line; null content
                    // renders nothing, yet sequence 185 keeps its place.
                    builder.AddContent(185, credit.Item2 is null ? null : " ");
                    if (credit.Item2 is not null)
                    {
                        builder.OpenElement(186, "span");
                        builder.AddAttribute(187, "class", "developer-credit-line");
                        builder.AddContent(188, credit.Item2);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }

                builder.CloseElement();
            }

            builder.CloseElement();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// The licence lookup runs for every visitor, and the user is then resolved in this order: the
    /// CurrentUser parameter, then the NameIdentifier claim looked up in the database, else none.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        var license = Services.GetService<LicenseService>();
        if (license is not null && (await license.GetStateAsync()) is { IsLicensed: true } state)
        {
            licensedTo = state.Payload!.Customer;
            var amc = license.GetAmc(state);
            // AmcState.None hides the AMC row; otherwise a tier T with status text "Active"
            // becomes "T - active".
            amcLine = amc.State == AmcState.None ? null
                : $"{amc.Tier} - {amc.Text.ToLowerInvariant()}";
        }

        if (CurrentUser is not null)
        {
            currentUser = CurrentUser;
            return;
        }

        if (AuthenticationStateTask is null)
        {
            return;
        }

        var authState = await AuthenticationStateTask;
        // An anonymous principal carries no NameIdentifier claim, so currentUser stays null.
        var userId = authState.User.FindFirstValue(ClaimTypes.NameIdentifier);
        if (userId is null)
        {
            return;
        }

        // A short-lived context from the factory is used for each database operation instead of
        // one held for the component's lifetime.
        await using var context = await DbFactory.CreateDbContextAsync();
        currentUser = await context.Users.FindAsync(userId);
    }

    /// <summary>
    /// Runs after every render, first to sync the outside-click watch with Expanded and then, on
    /// the first render only, to load appearance state and preferences.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Only a floating panel closes on a click outside it.
        if (Floating && Expanded != watchingOutside)
        {
            // Updated before the interop call, so the next render compares against the new state.
            watchingOutside = Expanded;
            if (Expanded)
            {
                selfReference ??= DotNetObjectReference.Create(this);
                await JS.InvokeVoidAsync("appearance.watchFloatingSettings", controlsElement, selfReference);
            }
            else
            {
                await JS.InvokeVoidAsync("appearance.unwatchFloatingSettings");
            }
        }

        if (firstRender)
        {
            // The theme and font size the browser currently applies.
            var state = await JS.InvokeAsync<AppearanceState>("appearance.init");

            // Subscribes so that saves made by other instances reach OnPreferencesSaved.
            if (!listening)
            {
                listening = true;
                GridSettings.PreferencesSaved += OnPreferencesSaved;
            }

            var prefs = UserPreferences.Parse(currentUser?.PreferencesXml);
            pageSize = UserGridSettings.Clamp(prefs.PageSize);
            // Saved values win; a missing value falls back to form-and-list, to the filter being
            // on, and for theme and scale to what the browser reported.
            entryLayout = prefs.EntryLayout ?? EntryLayout.FormAndGrid;
            sideMenuFilter = prefs.SideMenuFilter ?? true;
            selectedTheme = prefs.Theme ?? state.Theme;
            fontScale = prefs.FontScale ?? state.FontScale;
            // Switch only when a choice was saved — otherwise the browser's
            // current theme and size stand.
            if (prefs.Theme is not null || prefs.FontScale is not null)
            {
                await JS.InvokeVoidAsync("appearance.setTheme", selectedTheme);
                await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
            }

            // Needed because the fields changed after the first render, and OnAfterRenderAsync
            // does not re-render by itself.
            StateHasChanged();
        }
    }

    /// <summary>
    /// Called from the browser on an outside click; it clears watchingOutside first, so the render
    /// that follows sees Expanded false as well and issues no unwatch call.
    /// </summary>
    [JSInvokable]
    public async Task CloseFloatingPanel()
    {
        watchingOutside = false;
        if (!Expanded)
        {
            return;
        }

        Expanded = false;
        await ExpandedChanged.InvokeAsync(false);
        StateHasChanged();
    }

    /// <summary>
    /// Flips the panel and tells the parent; registering or removing the outside-click watch is
    /// left to OnAfterRenderAsync after the re-render.
    /// </summary>
    private async Task ToggleSettings()
    {
        Expanded = !Expanded;
        await ExpandedChanged.InvokeAsync(Expanded);
    }

    /// <summary>
    /// Values below 1 are ignored and the rest clamped; the preferences are saved before grids are
    /// told the new size, and they receive the clamped value.
    /// </summary>
    private async Task OnPageSizeChanged(int value)
    {
        if (value < 1)
        {
            return;
        }

        pageSize = UserGridSettings.Clamp(value);
        await SavePreferencesAsync();
        GridSettings.Notify(pageSize);
    }

    private async Task OnThemeValueChanged(string value)
    {
        // A cleared combo yields null, which falls back to blazing-berry.
        selectedTheme = value ?? "blazing-berry";
        await JS.InvokeVoidAsync("appearance.setTheme", selectedTheme);
        await SavePreferencesAsync();
    }

    private async Task IncreaseFont()
    {
        // Steps up by 10 but never past 150; for example, 145 would become 150.
        fontScale = Math.Min(fontScale + FontScaleStep, MaxFontScale);
        await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
        await SavePreferencesAsync();
    }

    private async Task ResetFont()
    {
        fontScale = DefaultFontScale;
        await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
        await SavePreferencesAsync();
    }

    private async Task DecreaseFont()
    {
        // Steps down by 10 but never below 80.
        fontScale = Math.Max(fontScale - FontScaleStep, MinFontScale);
        await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
        await SavePreferencesAsync();
    }

    private async Task OnFontScaleSliderInput(ChangeEventArgs e)
    {
        // The slider's value arrives as a string, and anything that does not parse as an integer
        // is ignored.
        if (!int.TryParse(e.Value?.ToString(), out var raw))
        {
            return;
        }

        fontScale = Math.Clamp(raw, MinFontScale, MaxFontScale);
        await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
    }

    private async Task OnFontScaleSliderChange(ChangeEventArgs e)
    {
        if (!int.TryParse(e.Value?.ToString(), out var raw))
        {
            return;
        }

        fontScale = Math.Clamp(raw, MinFontScale, MaxFontScale);
        await JS.InvokeVoidAsync("appearance.setFontScale", fontScale);
        await SavePreferencesAsync();
    }

    /// <summary>
    /// Saves first, then notifies the menu filter listeners.
    /// </summary>
    private async Task OnSideMenuFilterChanged(bool on)
    {
        sideMenuFilter = on;
        await SavePreferencesAsync();
        GridSettings.NotifyMenuFilter(on);
    }

    private async Task OnEntryLayoutChanged(EntryLayout value)
    {
        // The editor can transiently write an int that is not a member (an
        // empty committed value) — only a defined layout is stored, the
        // others fall back to the form-and-list default.
        entryLayout = Enum.IsDefined(value) ? value : EntryLayout.FormAndGrid;
        await SavePreferencesAsync();
    }

    /// <summary>
    /// Rebuilds the whole preferences XML from this panel's fields and carries over only the pinned
    /// routes from what is stored; it does nothing for an anonymous visitor.
    /// </summary>
    private async Task SavePreferencesAsync()
    {
        if (currentUser is null)
        {
            return;
        }

        // Keep the pinned routes, which this panel does not edit.
        var stored = UserPreferences.Parse(currentUser.PreferencesXml);
        // Theme and font scale are always written, while the others go null at their defaults: a
        // page size equal to BuiltInPageSize, FormAndGrid, or the filter on (true becomes null,
        // false is stored as false).
        currentUser.PreferencesXml = new UserPreferences
        {
            Theme = selectedTheme,
            FontScale = fontScale,
            PageSize = pageSize == UserGridSettings.BuiltInPageSize ? null : pageSize,
            // Default values are stored as empty.
            EntryLayout = entryLayout == EntryLayout.FormAndGrid ? null : entryLayout,
            SideMenuFilter = sideMenuFilter ? null : false,
            PinnedRoutes = stored.PinnedRoutes,
        }.ToXml();

        await using var context = await DbFactory.CreateDbContextAsync();
        // Update attaches the user loaded elsewhere to this new context and marks it modified so
        // that SaveChangesAsync writes it.
        context.Users.Update(currentUser);
        await context.SaveChangesAsync();

        // Invalidation comes before the notification below, because the instances receiving it
        // read the preferences through this cache.
        Preferences.Invalidate(currentUser.Id);
        // Let the other open pages pick up the saved preferences.
        GridSettings.NotifyPreferencesSaved(this);
    }

    // Another page saved — adopt the stored preferences here too.
    private void OnPreferencesSaved(object savedBy)
    {
        // Ignores this instance's own saves, which pass this as the sender, and ignores visitors
        // who are not signed in.
        if (ReferenceEquals(savedBy, this) || currentUser is null)
        {
            return;
        }

        // InvokeAsync runs the update on this component's renderer context, since the event can be
        // raised by another component's save; the returned task is discarded.
        _ = InvokeAsync(async () =>
        {
            var preferences = await Preferences.GetAsync(currentUser.Id);
            currentUser.PreferencesXml = preferences.ToXml();
            pageSize = UserGridSettings.Clamp(preferences.PageSize);
            entryLayout = preferences.EntryLayout ?? EntryLayout.FormAndGrid;
            sideMenuFilter = preferences.SideMenuFilter ?? true;
            // Theme and font scale keep their current values when nothing is stored, whereas the
            // other settings reset to their defaults.
            selectedTheme = preferences.Theme ?? selectedTheme;
            fontScale = preferences.FontScale ?? fontScale;
            StateHasChanged();
        });
    }

    /// <summary>
    /// Unsubscribes from the hub, starts removing the outside-click watch without awaiting it
    /// because Dispose is synchronous, and releases the .NET reference given to JS.
    /// </summary>
    public void Dispose()
    {
        if (listening)
        {
            GridSettings.PreferencesSaved -= OnPreferencesSaved;
        }
        if (watchingOutside)
        {
            _ = UnwatchAsync();
        }
        selfReference?.Dispose();
    }

    /// <summary>
    /// Disconnection, cancellation and invalid-operation failures from the interop call are
    /// swallowed; any other exception still propagates to the discarded task.
    /// </summary>
    private async Task UnwatchAsync()
    {
        // The cleanup can land on a circuit that is already gone — nothing to
        // unwatch then.
        try
        {
            await JS.InvokeVoidAsync("appearance.unwatchFloatingSettings");
        }
        catch (Exception e) when (e is JSDisconnectedException or TaskCanceledException or InvalidOperationException)
        {
        }
    }

    /// <summary>
    /// Supplies InteractiveServer as the render mode for the attribute placed on the class.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
