/*
 * Builds the side navigation menu as a hand-written render tree: one collapsible group per enabled
 * module, the screens of the single expanded module (optionally narrowed by a find box and grouped
 * into subgroups), a docked appearance settings panel and a version footer. Rendering and the
 * event handlers share the same fields: the module list, the current path, manual expansion and
 * subgroup state, per-module filter text, the keyboard selection index and the settings flag.
 * OnInitializedAsync loads modules and subscribes to navigation, refresh and menu-filter events,
 * then resolves the user, page access and preferences. Dispose removes those three subscriptions.
 */
using Best.Controls;
using Best.Core.Branding;
using Best.Core.Common;
using Best.Core.Data;
using Best.Core.Models;
using Best.Core.Modules;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using System.Security.Claims;

namespace Best.Core.Components.Layout;

public class NavMenu : ComponentBase, IDisposable
{
    /// <summary>
    /// Passed as IconBasePath to every NavIcon rendered here: module headers, the find-box icon and
    /// screen links.
    /// </summary>
    private const string IconBasePath = "_content/Best.Core/icons/dx/";

    /// <summary>
    /// Can be null when no authentication state cascades down; OnInitializedAsync then stops early
    /// and signedInUser stays null.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private Best.Core.Modules.ModuleCache Modules { get; set; } = default!;
    [Inject] private UserPreferencesCache Preferences { get; set; } = default!;
    [Inject] private UserGridSettings GridSettings { get; set; } = default!;
    [Inject] private Best.Core.Modules.PageAccessService PageAccess { get; set; } = default!;
    [Inject] private AppBranding Branding { get; set; } = default!;
    [Inject] private ModuleRegistry Registry { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private AppRefreshNotifier RefreshNotifier { get; set; } = default!;
    [Inject] private IDbContextFactory<CoreDbContext> DbFactory { get; set; } = default!;

    /// <summary>
    /// Replaced as a whole by LoadModulesAsync; its order is the order the groups render in.
    /// </summary>
    private List<Module> modules = new();
    /// <summary>
    /// Base-relative path of the page being viewed, compared with module and screen routes to
    /// decide which group and subgroup count as current.
    /// </summary>
    private string currentPath = string.Empty;

    /// <summary>
    /// Loaded from the database only when the user has a NameIdentifier claim, and passed to
    /// AppearanceSettings.
    /// </summary>
    private ApplicationUser? currentUser;
    /// <summary>
    /// Null until authentication resolves. While it is null, SidebarPagesFor gives no pages for
    /// modules that have registered screens, so those modules are hidden.
    /// </summary>
    private ClaimsPrincipal? signedInUser;

    // Tracks which top module the admin has manually expanded/collapsed. Until they do,
    // the module owning the current screen is expanded by default (driven by modules).
    // Only one module is ever expanded at a time (see SetOnlyExpanded).
    private readonly Dictionary<string, bool> manualExpansion = new(StringComparer.OrdinalIgnoreCase);

    // Per-user "Quick filter on the side menu" setting (default on).
    private bool menuFilterOn = true;

    // Per-module quick-find text (the module fly-out's filter box).
    private readonly Dictionary<string, string> filters = new(StringComparer.OrdinalIgnoreCase);

    // Manual open/close state for a module's thematic subgroups (key = module|subgroup). When a
    // subgroup hasn't been toggled, it follows the module's default open state.
    private readonly Dictionary<string, bool> groupOpen = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Sequence numbers are constants per source position, so each loop iteration reuses the same
    /// numbers for the same kind of frame.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "nav-scrollable");
        builder.OpenElement(2, "nav");
        builder.AddAttribute(3, "class", "flex-column");

        foreach (Module module in modules)
        {
            // For a module with no registered screens this returns the Overview entry, so an empty
            // list can only mean that access filtering removed every screen.
            IReadOnlyList<ModulePage> pages = SidebarPagesFor(module);
            // A module whose registered screens are all out of the user's reach is left out.
            if (pages.Count == 0 && Registry.PagesFor(module.Key).Count > 0)
                continue;

            // A module is current when the registry says it owns the path or the path falls under
            // its route.
            bool isCurrent = Registry.Owns(module.Key, currentPath) || ModuleRegistry.IsUnder(currentPath, module.Route);
            // IsExpanded lets the user's last toggle win; otherwise only the current module opens.
            bool expanded = pages.Count > 0 && IsExpanded(module, isCurrent);

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "nav-item px-3 nav-group " + (isCurrent ? "nav-group-current" : null));

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "nav-group-header nav-group-header-toggle");
            builder.AddAttribute(8, "role", "button");
            builder.AddAttribute(9, "tabindex", "0");
            // Enter toggles just like a click. isCurrent is captured from this render.
            builder.AddAttribute(10, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e =>
            {
                if (e.Key == "Enter")
                    Toggle(module, isCurrent);
            }));
            builder.AddAttribute(11, "aria-expanded", expanded ? "true" : "false");
            builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Toggle(module, isCurrent)));
            builder.OpenComponent<NavIcon>(13);
            builder.AddComponentParameter(14, "Name", Registry.IconForModule(module.Key));
            builder.AddComponentParameter(15, "IconBasePath", IconBasePath);
            builder.CloseComponent();
            builder.AddMarkupContent(16, " ");
            builder.OpenElement(17, "span");
            builder.AddAttribute(18, "class", "nav-link nav-group-link");
            builder.AddContent(19, module.Caption);
            builder.CloseElement();
            if (pages.Count > 0)
            {
                // tabindex -1 keeps keyboard focus on the header div. The button has no handler of
                // its own, so a click on it reaches the header's onclick through DOM bubbling.
                builder.OpenElement(20, "button");
                builder.AddAttribute(21, "type", "button");
                builder.AddAttribute(22, "tabindex", "-1");
                builder.AddAttribute(23, "class", "nav-group-toggle " + (expanded ? "expanded" : null));
                builder.AddAttribute(24, "title", (expanded ? "Collapse" : "Expand") + " " + module.Caption);
                builder.AddAttribute(25, "aria-expanded", expanded ? "true" : "false");
                builder.AddMarkupContent(26, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 16 16\" aria-hidden=\"true\" fill=\"currentColor\"><path d=\"M4.5 5.5 8 9l3.5-3.5 1 1L8 11 3.5 6.5z\"></path></svg>");
                builder.CloseElement();
            }
            builder.CloseElement();

            // Only an expanded module emits its fly-out.
            if (expanded)
                RenderModulePages(builder, module, pages);

            builder.CloseElement();
        }

        builder.CloseElement();

        // Expanded is tied to settingsOpen, and ExpandedChanged goes to OnSettingsToggled, so
        // opening the settings card collapses every module.
        builder.OpenComponent<AppearanceSettings>(101);
        builder.AddComponentParameter(102, "ContainerCssClass", "px-3 settings-docked");
        builder.AddComponentParameter(103, "CurrentUser", currentUser);
        builder.AddComponentParameter(104, "Docked", true);
        builder.AddComponentParameter(105, "Expanded", settingsOpen);
        builder.AddComponentParameter(106, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, OnSettingsToggled));
        builder.AddComponentParameter(107, "ChildContent", (RenderFragment)(settings =>
        {
            // AuthorizeView renders FormatSettingsPanel only for users in the SuperAdmin role;
            // other users get only the AppearanceSettings content.
            settings.OpenComponent<AuthorizeView>(108);
            settings.AddComponentParameter(109, "Roles", "SuperAdmin");
            settings.AddComponentParameter(110, "Authorized", (RenderFragment<AuthenticationState>)(context => panel =>
            {
                panel.OpenComponent<FormatSettingsPanel>(111);
                panel.CloseComponent();
            }));
            settings.CloseComponent();
        }));
        builder.CloseComponent();

        // Footer showing the brand name followed by " v" and the version.
        builder.OpenElement(113, "div");
        builder.AddAttribute(114, "class", "sidebar-version px-3 py-2 small text-white-50");
        builder.AddAttribute(115, "title", "Version");
        builder.AddContent(116, Branding.Name);
        builder.AddContent(117, " v");
        builder.AddContent(118, AppVersionInfo.Version);
        builder.CloseElement();

        builder.CloseElement();
    }

    // The expanded module's fly-out: the optional find box, then its screens, grouped by theme
    // when nothing is typed and the module has subgroups, else as a flat list.
    private void RenderModulePages(RenderTreeBuilder builder, Module module, IReadOnlyList<ModulePage> pages)
    {
        // Dividers are not screens. For example, 11 screens and 2 dividers give 11, which is above
        // FilterThreshold (10), so the find box appears.
        int screenCount = pages.Count(p => !p.IsDivider);
        // Filter text is stored per module key; a module with no entry filters with the empty
        // string, which shows everything.
        string filter = filters.GetValueOrDefault(module.Key) ?? string.Empty;
        IReadOnlyList<ModulePage> shown = FilterPages(pages, filter);

        builder.OpenElement(27, "nav");
        builder.AddAttribute(28, "class", "flex-column nav-group-pages");

        // The box needs both the user's menu setting and more than FilterThreshold screens.
        if (menuFilterOn && screenCount > FilterThreshold)
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "nav-group-filter px-2 pb-1");
            // Keys typed in the text box bubble up to this div. shown is captured from this
            // render, so the arrow keys and Enter act on the list on screen. A callback created
            // with this re-renders the component after it runs.
            builder.AddAttribute(31, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => OnFilterKeyDown(e, shown)));
            builder.OpenElement(32, "span");
            builder.AddAttribute(33, "class", "nav-filter-icon");
            builder.AddAttribute(34, "title", "Find a " + module.Caption + " screen");
            builder.OpenComponent<NavIcon>(35);
            builder.AddComponentParameter(36, "Name", "search");
            builder.AddComponentParameter(37, "IconBasePath", IconBasePath);
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(38, " ");
            builder.OpenComponent<DxTextBox>(39);
            builder.AddComponentParameter(40, "Text", filter);
            // Called on every keystroke because of OnInput; SetFilter also moves the keyboard
            // selection back to the first match.
            builder.AddComponentParameter(41, "TextChanged", EventCallback.Factory.Create<string>(this, t => SetFilter(module.Key, t)));
            builder.AddComponentParameter(42, "BindValueMode", BindValueMode.OnInput);
            builder.AddComponentParameter(43, "NullText", "Filter " + module.Caption + " screens...");
            builder.AddComponentParameter(44, "SizeMode", (SizeMode?)SizeMode.Small);
            builder.AddComponentParameter(45, "ValidationEnabled", (bool?)false);
            builder.AddComponentParameter(46, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(47, "CssClass", "nav-filter-box");
            // The module key keeps the input id distinct for each module.
            builder.AddComponentParameter(48, "InputId", "navFilter-" + module.Key);
            builder.CloseComponent();
            builder.CloseElement();
        }

        // FilterPages returns the full list for blank text, so this message appears only when
        // typed text matches nothing.
        if (shown.Count == 0)
        {
            builder.OpenElement(49, "span");
            builder.AddAttribute(50, "class", "nav-filter-empty small px-3 py-1");
            builder.AddContent(51, "No screen matches \"");
            builder.AddContent(52, filter);
            builder.AddContent(53, "\".");
            builder.CloseElement();
        }

        // Highlighting only applies while text is typed. filterActive is clamped into range: with
        // index 5 and 3 matches it picks index 2. With no matches, Max(0, -1) is 0, and
        // ElementAtOrDefault gives null.
        ModulePage? active = string.IsNullOrWhiteSpace(filter)
            ? null
            : shown.ElementAtOrDefault(Math.Min(filterActive, Math.Max(0, shown.Count - 1)));

        // Subgroups are used only with no filter and at least one group entry. A typed filter
        // always gives the flat list.
        if (string.IsNullOrWhiteSpace(filter) && shown.Any(p => p.IsGroup))
        {
            foreach ((ModulePage? header, IReadOnlyList<ModulePage> items) in ModulePage.Grouped(shown))
            {
                // Entries without a header render flat after a divider line.
                if (header is null)
                {
                    builder.AddMarkupContent(54, "<hr class=\"nav-group-divider\">");
                    foreach (ModulePage screen in items)
                        RenderScreenLink(builder, screen, "nav-link nav-page-link", null);
                    continue;
                }

                // The key joins the module key and the subgroup caption, so two subgroups with the
                // same caption in one module share their open state.
                string groupKey = module.Key + "|" + header.Caption;
                // A subgroup holding the current screen opens by default and gets the current
                // class.
                bool holdsCurrent = items.Any(p => ModuleRegistry.IsUnder(currentPath, p.Route));
                bool open = IsGroupOpen(groupKey, holdsCurrent);

                builder.OpenElement(64, "div");
                builder.AddAttribute(65, "class", "nav-subgroup-header " + (open ? "open" : null) + " " + (holdsCurrent ? "current" : null));
                builder.AddAttribute(66, "role", "button");
                builder.AddAttribute(67, "tabindex", "0");
                builder.AddAttribute(68, "aria-expanded", open ? "true" : "false");
                // Both Enter and Space toggle here, while module headers react to Enter only.
                builder.AddAttribute(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleGroup(groupKey, holdsCurrent)));
                builder.AddAttribute(70, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e =>
                {
                    if (e.Key == "Enter" || e.Key == " ")
                        ToggleGroup(groupKey, holdsCurrent);
                }));
                builder.AddAttribute(71, "title", (open ? "Close" : "Open") + " " + header.Caption);
                builder.AddMarkupContent(72, "<svg class=\"nav-subgroup-chevron\" width=\"10\" height=\"10\" viewBox=\"0 0 16 16\" aria-hidden=\"true\" fill=\"currentColor\"><path d=\"M5.5 3.5 10 8l-4.5 4.5-1-1L8 8 4.5 4.5z\"></path></svg> ");
                builder.OpenElement(73, "span");
                builder.AddContent(74, header.Caption);
                builder.CloseElement();
                builder.AddMarkupContent(75, " ");
                builder.OpenElement(76, "span");
                builder.AddAttribute(77, "class", "nav-subgroup-count");
                // The count shows the number of entries in the subgroup, whether it is open or
                // closed.
                builder.AddContent(78, items.Count);
                builder.CloseElement();
                builder.CloseElement();

                if (open)
                {
                    builder.OpenElement(79, "div");
                    builder.AddAttribute(80, "class", "nav-subgroup-pages");
                    foreach (ModulePage screen in items)
                        RenderScreenLink(builder, screen, "nav-link nav-page-link", null);
                    builder.CloseElement();
                }
            }
        }
        else
        {
            // Flat list. Under a filter FilterPages has already dropped the dividers, so hr lines
            // appear only in the unfiltered list.
            foreach (ModulePage screen in shown)
            {
                if (screen.IsDivider)
                {
                    builder.AddMarkupContent(90, "<hr class=\"nav-group-divider\">");
                    continue;
                }

                // ReferenceEquals works because active was taken from this same shown list.
                // Passing an empty filter leaves the caption unmarked, since Marked finds no match
                // for an empty query.
                RenderScreenLink(builder, screen,
                    "nav-link nav-page-link" + (ReferenceEquals(screen, active) ? " nav-filter-active" : null),
                    filter);
            }
        }

        builder.CloseElement();
    }

    // One screen link: its icon and caption, the typed text highlighted when a filter is given.
    private static void RenderScreenLink(RenderTreeBuilder builder, ModulePage screen, string cssClass, string? highlight)
    {
        builder.OpenComponent<NavLink>(91);
        builder.AddComponentParameter(92, "class", cssClass);
        // The leading slash is trimmed so the href resolves against the base href. Prefix matching
        // keeps the link active on sub-paths of the screen's route.
        builder.AddComponentParameter(93, "href", screen.Route.TrimStart('/'));
        builder.AddComponentParameter(94, "Match", NavLinkMatch.Prefix);
        builder.AddComponentParameter(95, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<NavIcon>(96);
            content.AddComponentParameter(97, "Name", screen.Icon);
            content.AddComponentParameter(98, "IconBasePath", IconBasePath);
            content.CloseComponent();
            // A null highlight comes from the grouped view, which never marks text.
            if (highlight is null)
                content.AddContent(99, screen.Caption);
            else
                content.AddContent(99, Marked(screen.Caption, highlight));
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // Seeds the current path before the first render so the current module opens by default.
        currentPath = Navigation.ToBaseRelativePath(Navigation.Uri);
        Navigation.LocationChanged += HandleLocationChanged;

        // Modules load before the auth check, so they are available even when no authentication
        // state cascades.
        await LoadModulesAsync();
        RefreshNotifier.RefreshRequested += HandleExternalRefreshAsync;
        GridSettings.MenuFilterChanged += OnMenuFilterChanged;

        // Blazor may render after the first incomplete await above, so the menu can show before
        // the user is known and update once this method finishes.
        if (AuthenticationStateTask == null)
            return;

        AuthenticationState authState = await AuthenticationStateTask;
        signedInUser = authState.User;
        // Page access must be loaded before SidebarPagesFor calls Visible for this user.
        await PageAccess.EnsureLoadedAsync();
        string? userId = authState.User.FindFirstValue(ClaimTypes.NameIdentifier);
        // With no NameIdentifier claim there is no user row or preferences, and the quick filter
        // keeps its default of on.
        if (userId == null)
            return;

        // A short-lived context from the factory, disposed when the method ends.
        await using CoreDbContext db = await DbFactory.CreateDbContextAsync();

        currentUser = await db.Users.FindAsync(userId);
        UserPreferences prefs = await Preferences.GetAsync(userId);
        // An unset preference counts as on.
        menuFilterOn = prefs.SideMenuFilter ?? true;
    }

    // The module's registered screens the signed-in user may open. A module with no registered
    // screens falls back to the single "Overview" entry.
    private IReadOnlyList<ModulePage> SidebarPagesFor(Module module)
    {
        IReadOnlyList<ModulePage> all = Registry.PagesFor(module.Key);
        // Without a signed-in user no registered screen is visible.
        IReadOnlyList<ModulePage> pages = signedInUser != null
            ? PageAccess.Visible(signedInUser, all)
            : Array.Empty<ModulePage>();

        // The fallback checks all rather than pages, so the Overview entry appears even before the
        // user is known. Its second argument is the module's Description, or its Caption when
        // Description is blank.
        if (all.Count == 0)
            return new[] { new ModulePage("Overview", string.IsNullOrWhiteSpace(module.Description) ? module.Caption : module.Description, module.Route, "list", null, false, "", false) };

        return pages;
    }

    // The user's "Quick filter on the side menu" setting changed: apply it and drop any typed filter.
    private void OnMenuFilterChanged(bool on) => InvokeAsync(() =>
    {
        // Runs through InvokeAsync so the change lands on the renderer's dispatcher whatever
        // raised the event; clearing filters stops hidden text from narrowing the list.
        menuFilterOn = on;
        filters.Clear();
        StateHasChanged();
    });

    internal const int FilterThreshold = 10; // > this many screens => show the find box

    // The shown pages: the module's screens narrowed by the quick filter (caption or keyword
    // match, dividers dropped), or all of them when the box is empty.
    internal static IReadOnlyList<ModulePage> FilterPages(IReadOnlyList<ModulePage> pages, string filter)
    {
        // Whitespace-only text counts as no filter and returns the same list instance. Otherwise
        // the trimmed text is matched case-insensitively in the caption or the keywords, with null
        // keywords treated as empty. For example, " inv " matches a caption "Invoices".
        if (!string.IsNullOrWhiteSpace(filter))
        {
            IReadOnlyList<ModulePage> hits = pages.Where(p => !p.IsDivider && (p.Caption.Contains(filter.Trim(), StringComparison.OrdinalIgnoreCase)
                || (p.Keywords ?? string.Empty).Contains(filter.Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
            return hits;
        }

        return pages;
    }

    private void SetFilter(string moduleKey, string text)
    {
        // Null from the text box is stored as empty, which shows every screen.
        filters[moduleKey] = text ?? string.Empty;
        // New text restarts the keyboard selection at the first match.
        filterActive = 0;
    }

    /// <summary>
    /// One index serves the whole menu. SetFilter and location changes reset it to 0, and rendering
    /// clamps it to the shown list.
    /// </summary>
    private int filterActive = 0; // keyboard selection within the shown list

    private void OnFilterKeyDown(KeyboardEventArgs e, IReadOnlyList<ModulePage> shown)
    {
        // With no matches the keys do nothing, which avoids indexing an empty list.
        if (shown.Count == 0) return;
        switch (e.Key)
        {
            // Clamped at both ends. With 4 matches, repeated ArrowDown stops at index 3 and
            // ArrowUp stops at 0.
            case "ArrowDown": filterActive = Math.Min(filterActive + 1, shown.Count - 1); break;
            case "ArrowUp": filterActive = Math.Max(filterActive - 1, 0); break;
            // Enter opens the highlighted match. The index is clamped again in case the list
            // shrank after the last arrow key.
            case "Enter": Navigation.NavigateTo(shown[Math.Min(filterActive, shown.Count - 1)].Route.TrimStart('/')); break;
        }
    }

    // Highlights the typed text inside a screen name so the match stands out.
    internal static RenderFragment Marked(string caption, string? filter) => builder =>
    {
        // Only the first case-insensitive occurrence of the trimmed text is marked. For example,
        // "Sales orders" with "ord" renders "Sales ", a mark around "ord", then "ers".
        string? query = filter?.Trim();
        int at = string.IsNullOrEmpty(query) ? -1 : caption.IndexOf(query, StringComparison.OrdinalIgnoreCase);
        // A null, empty or unmatched query renders the caption unchanged without the wrapping
        // span.
        if (at < 0)
        {
            builder.AddContent(0, caption);
            return;
        }

        builder.OpenElement(1, "span");
        builder.AddContent(2, caption[..at]);
        builder.OpenElement(3, "mark"); builder.AddAttribute(4, "class", "nav-filter-match");
        builder.AddContent(5, caption.Substring(at, query!.Length));
        builder.CloseElement();
        builder.AddContent(6, caption[(at + query.Length)..]);
        builder.CloseElement();
    };

    // Whether a module's thematic subgroup inside its fly-out is open: the admin's manual
    // toggle wins; otherwise it is open while it holds the current screen.
    private bool IsGroupOpen(string key, bool holdsCurrent)
        => groupOpen.TryGetValue(key, out bool open) ? open : holdsCurrent;

    /// <summary>
    /// Stores the opposite of the effective state, so the first click on a subgroup that is open by
    /// default closes it.
    /// </summary>
    private void ToggleGroup(string key, bool holdsCurrent) => groupOpen[key] = !IsGroupOpen(key, holdsCurrent);

    /// <summary>
    /// The manual entry wins; without one, a module is open exactly when it is current.
    /// </summary>
    private bool IsExpanded(Module module, bool isCurrent)
        => manualExpansion.TryGetValue(module.Key, out bool open) ? open : isCurrent;

    // Clicking a module toggles it; expanding one collapses every other. The module owning the
    // screen being viewed is the default until clicked (then that click governs).
    private void Toggle(Module module, bool isCurrent) => SetOnlyExpanded(module, !IsExpanded(module, isCurrent));

    // The flyout is one level deep at any time: exactly one module shows its screens. Opening a
    // module closes every other one and the Settings card; closing the only open one shows none.
    private void SetOnlyExpanded(Module module, bool open)
    {
        // Every module is written as false, not removed, so even the current module stays closed
        // after the user collapses it, until a move to another module clears manualExpansion.
        foreach (Module other in modules)
        {
            manualExpansion[other.Key] = false;
        }

        manualExpansion[module.Key] = open;
        filters.Clear(); // a filter belongs to the flyout being replaced
        if (open)
            settingsOpen = false; // only one flyout at a time; the floating Settings card closes
    }

    // Settings opened: collapse every module flyout and clear any typed filter.
    private bool settingsOpen = false;

    /// <summary>
    /// Closing settings leaves the modules as they are; opening it collapses them all and drops any
    /// typed filter.
    /// </summary>
    private void OnSettingsToggled(bool open)
    {
        settingsOpen = open;
        if (!open) return;
        foreach (Module other in modules)
            manualExpansion[other.Key] = false;
        filters.Clear();
    }

    private void HandleLocationChanged(object? sender, LocationChangedEventArgs e)
    {
        string newPath = Navigation.ToBaseRelativePath(e.Location);
        // Moving to another module's screen drops manual expansion, so the new module opens by default.
        Module? previous = modules.FirstOrDefault(m => Registry.Owns(m.Key, currentPath) || ModuleRegistry.IsUnder(currentPath, m.Route));
        // Each path is resolved to its owning module using the same test as isCurrent. Null means
        // no module owns the path, and two nulls compare equal, so expansion is kept.
        Module? current = modules.FirstOrDefault(m => Registry.Owns(m.Key, newPath) || ModuleRegistry.IsUnder(newPath, m.Route));
        if (previous?.Key != current?.Key)
            manualExpansion.Clear();

        currentPath = newPath;
        // Filter text and selection never carry over to another page, even within the same module.
        filters.Clear();
        filterActive = 0;
        // LocationChanged can be raised outside the renderer's dispatcher, so the re-render is
        // queued through InvokeAsync.
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Page access reloads before the modules so that the re-render filters screens against current
    /// rights.
    /// </summary>
    private async Task HandleExternalRefreshAsync()
    {
        await PageAccess.EnsureLoadedAsync();
        await LoadModulesAsync();
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Unsubscribing stops the event sources from holding this component or calling into it after
    /// it leaves the page.
    /// </summary>
    public void Dispose()
    {
        RefreshNotifier.RefreshRequested -= HandleExternalRefreshAsync;
        GridSettings.MenuFilterChanged -= OnMenuFilterChanged;
        Navigation.LocationChanged -= HandleLocationChanged;
    }

    /// <summary>
    /// Replaces the list; expansion and filter entries for modules that are gone stay in the
    /// dictionaries but are no longer read.
    /// </summary>
    private async Task LoadModulesAsync()
        => modules = await Modules.GetEnabledRegisteredAsync(Registry);
}
