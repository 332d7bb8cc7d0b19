/*
 * Renders a top-bar screen search for signed-in users: a toolbar of pinned screens, a toggle
 * button and, while open, a panel with a text box and a result list. Each open rebuilds the
 * catalogue in `all` from enabled modules and the pages PageAccess lets the user see, and every
 * keystroke refilters it through MenuSearchMatcher.Filter into `results`. After rendering, pins
 * are loaded once by matching saved routes against the catalogue, and a script helper is bound
 * with a DotNetObjectReference so page keys reach the JSInvokable methods. Every choice closes the
 * panel and navigates through NavigationGuard. Pin changes are written back into the user's
 * preferences XML.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;
using System.Security.Claims;
using Best.Controls;
using Best.Core.Entry;
using DevExpress.Blazor;

namespace Best.Core.Components.Layout;

public class MenuSearch : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// Caps the pin list; TogglePinAsync refuses adds at this count and the row pin button renders
    /// disabled, so pin numbers stay within 1 to 9.
    /// </summary>
    private const int MaxPins = 9;
    /// <summary>
    /// Shared by NavIcon in both the pin toolbar and the result rows.
    /// </summary>
    private const string IconBasePath = "_content/Best.Core/icons/dx/";

    /// <summary>
    /// Inserted with AddMarkupContent, so it is emitted as raw markup rather than text.
    /// </summary>
    private const string SearchGlyph =
        "<span class=\"menu-search-glyph\" aria-hidden=\"true\"><svg viewBox=\"0 0 24 24\" width=\"22\" height=\"22\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.4\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><circle cx=\"10.5\" cy=\"10.5\" r=\"6.5\"></circle><line x1=\"15.5\" y1=\"15.5\" x2=\"21\" y2=\"21\"></line></svg></span>";

    /// <summary>
    /// Only the path elements; the svg wrapper is built in code so its fill can switch between
    /// solid and outline with the pin state.
    /// </summary>
    private const string PinGlyph =
        "<path d=\"M12 17v5\"></path><path d=\"M9 3h6l-1 7 3 3H7l3-3z\"></path>";

    /// <summary>
    /// When null, LoadAsync leaves the catalogue empty, pins are never loaded and userId stays
    /// null, so SavePinsAsync does nothing.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private Data.UserGridSettings GridSettings { get; set; } = default!;

    private string text = string.Empty;
    private bool visible;
    /// <summary>
    /// Set by OpenAsync and consumed in OnAfterRenderAsync, because the text box only exists after
    /// the panel has rendered.
    /// </summary>
    private bool focusPending;
    /// <summary>
    /// Index into results of the highlighted row; reset to 0 on every refilter, even when results
    /// is empty, so readers check it against Count.
    /// </summary>
    private int active;
    private DxTextBox? box;
    private List<MenuSearchItem> all = [];
    private IReadOnlyList<MenuSearchItem> results = [];
    /// <summary>
    /// Order matters: position plus one is the number shown on the button and accepted by OpenPin.
    /// </summary>
    private List<MenuSearchItem> pins = [];
    private DotNetObjectReference<MenuSearch>? selfRef;
    /// <summary>
    /// One-shot flags: binding retries on later renders until it succeeds, and pins load only once.
    /// </summary>
    private bool shortcutBound, pinsLoaded;
    private string? userId;
    [Inject] private Data.UserPreferencesCache Preferences { get; set; } = default!;
    [Inject] private IDbContextFactory<Data.CoreDbContext> DbFactory { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private NavigationGuard Guard { get; set; } = default!;
    [Inject] private Modules.PageAccessService PageAccess { get; set; } = default!;
    [Inject] private Modules.ModuleRegistry Registry { get; set; } = default!;
    [Inject] private Modules.ModuleCache Modules { get; set; } = default!;

    // --- markup: pinned screens, the search toggle and the search panel ---

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The authorized fragment ignores its AuthenticationState argument and renders from
        // component fields; nothing renders for other users.
        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, nameof(AuthorizeView.Authorized),
            (RenderFragment<AuthenticationState>)(_ => BuildAuthorizedContent));
        builder.CloseComponent();
    }

    private void BuildAuthorizedContent(RenderTreeBuilder builder)
    {
        if (pins.Count > 0)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "menu-pins");
            builder.AddAttribute(2, "role", "toolbar");
            builder.AddAttribute(3, "aria-label", "Pinned screens (F2 then a number)");
            // Sequence numbers 4 to 17 repeat on every iteration, as render tree diffing expects
            // inside a loop.
            for (var i = 0; i < pins.Count; i++)
            {
                // Copied into locals so each click lambda captures its own pin rather than the
                // loop variable.
                var pin = pins[i];
                var number = i + 1;
                builder.OpenElement(4, "button");
                builder.AddAttribute(5, "type", "button");
                builder.AddAttribute(6, "class", "menu-pin");
                builder.AddAttribute(7, "data-pin-index", number);
                builder.AddAttribute(8, "title", $"{pin.Display} (F2 then {number})");
                builder.AddAttribute(9, "aria-label", pin.Display);
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChooseAsync(pin)));
                builder.OpenComponent<NavIcon>(11);
                builder.AddAttribute(12, "Name", pin.Icon);
                builder.AddAttribute(13, "IconBasePath", IconBasePath);
                builder.CloseComponent();
                builder.OpenElement(14, "span");
                builder.AddAttribute(15, "class", "menu-pin-key");
                builder.AddAttribute(16, "aria-hidden", "true");
                builder.AddContent(17, number);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "menu-search");
        builder.OpenElement(20, "button");
        builder.AddAttribute(21, "type", "button");
        builder.AddAttribute(22, "class", "menu-search-toggle");
        builder.AddAttribute(23, "aria-label", "Search menu");
        builder.AddAttribute(24, "title", "Search menu (F2)");
        builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenAsync));
        builder.AddMarkupContent(26, SearchGlyph);
        builder.CloseElement();
        builder.CloseElement();

        // The backdrop and the panel exist only while open; the toggle and pins above always
        // render.
        if (!visible)
        {
            return;
        }

        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "menu-search-backdrop");
        // Clicking outside the panel closes it without navigating.
        builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.CloseElement();

        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "menu-search-panel");
        builder.AddAttribute(32, "role", "search");
        builder.AddAttribute(33, "data-vk-skip-autofocus", "true");
        // Placed on the panel so keys pressed in the text box bubble up to OnKeyDownAsync.
        builder.AddAttribute(34, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownAsync));

        builder.OpenComponent<DxTextBox>(35);
        builder.AddAttribute(36, "InputId", "menuSearchInput");
        builder.AddAttribute(37, "Text", text);
        builder.AddAttribute(38, "TextChanged", EventCallback.Factory.Create<string>(this, OnTextChanged));
        // OnInput raises TextChanged on every keystroke, so results refilter while typing rather
        // than on blur.
        builder.AddAttribute(39, "BindValueMode", BindValueMode.OnInput);
        builder.AddAttribute(40, "CssClass", "menu-search-box");
        builder.AddAttribute(41, "NullText", "Search screens: type a name, a module or a word like payment");
        builder.AddAttribute(42, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentReferenceCapture(43, value => box = (DxTextBox)value);
        builder.CloseComponent();

        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", "menu-search-results");
        builder.AddAttribute(46, "id", "menuSearchResults");
        builder.AddAttribute(47, "role", "listbox");
        for (var i = 0; i < results.Count; i++)
        {
            var index = i;
            var item = results[i];
            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "menu-search-result " + (index == active ? "active" : null));
            builder.AddAttribute(50, "id", $"menuSearchItem-{index}");
            builder.AddAttribute(51, "role", "option");
            builder.AddAttribute(52, "aria-selected", index == active);
            builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChooseAsync(item)));
            builder.OpenComponent<NavIcon>(54);
            builder.AddAttribute(55, "Name", item.Icon);
            builder.AddAttribute(56, "IconBasePath", IconBasePath);
            builder.CloseComponent();

            builder.OpenElement(57, "span");
            builder.AddAttribute(58, "class", "menu-search-item-text");
            builder.OpenElement(59, "span");
            builder.AddAttribute(60, "class", "menu-search-item-title");
            builder.OpenElement(61, "span");
            builder.AddAttribute(62, "class", "menu-search-item-module");
            builder.AddContent(63, item.Module);
            builder.CloseElement();
            builder.AddContent(64, " > ");
            builder.AddContent(65, item.Screen);
            builder.CloseElement();
            builder.OpenElement(66, "span");
            builder.AddAttribute(67, "class", "menu-search-item-desc");
            builder.AddContent(68, item.Description);
            builder.CloseElement();
            builder.CloseElement();

            // pinnedAt is -1 for an unpinned row; full only disables unpinned rows, so a pinned
            // screen can always be unpinned. With 9 pins an unpinned row is disabled, and a row
            // pinned at index 2 gets the title ending "F2 then 3".
            var pinnedAt = PinIndex(item);
            var full = pinnedAt < 0 && pins.Count >= MaxPins;
            builder.OpenElement(69, "button");
            builder.AddAttribute(70, "type", "button");
            builder.AddAttribute(71, "class", "menu-search-pin " + (pinnedAt >= 0 ? "pinned" : null));
            builder.AddAttribute(72, "disabled", full);
            // Keeps pin buttons out of the Tab order so keyboard use stays on the text box and the
            // arrow keys.
            builder.AddAttribute(73, "tabindex", "-1");
            builder.AddAttribute(74, "title", PinTitle(pinnedAt, full));
            builder.AddAttribute(75, "aria-label", pinnedAt >= 0 ? "Unpin" : "Pin");
            builder.AddAttribute(76, "aria-pressed", pinnedAt >= 0);
            builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => TogglePinAsync(item)));
            // Stops the click reaching the row's own onclick, which would otherwise also navigate
            // to the screen.
            builder.AddEventStopPropagationAttribute(78, "onclick", true);
            builder.OpenElement(79, "svg");
            builder.AddAttribute(80, "viewBox", "0 0 24 24");
            builder.AddAttribute(81, "width", "16");
            builder.AddAttribute(82, "height", "16");
            builder.AddAttribute(83, "fill", pinnedAt >= 0 ? "currentColor" : "none");
            builder.AddAttribute(84, "stroke", "currentColor");
            builder.AddAttribute(85, "stroke-width", "2");
            builder.AddAttribute(86, "stroke-linecap", "round");
            builder.AddAttribute(87, "stroke-linejoin", "round");
            builder.AddAttribute(88, "aria-hidden", "true");
            builder.AddMarkupContent(89, PinGlyph);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        // Shown whenever the filter returns nothing, echoing the current query.
        if (results.Count == 0)
        {
            builder.OpenElement(90, "div");
            builder.AddAttribute(91, "class", "menu-search-empty");
            builder.AddContent(92, "No screen matches \"");
            builder.AddContent(93, text);
            builder.AddContent(94, "\".");
            builder.CloseElement();
        }
        else if (text.Length == 0 && pins.Count > 0)
        {
            // Only with an empty query, some results and at least one pin; the range ends at the
            // pin count, so 3 pins read "Press 1-3".
            builder.OpenElement(95, "div");
            builder.AddAttribute(96, "class", "menu-search-hint");
            builder.AddContent(97, "Press 1-");
            builder.AddContent(98, pins.Count);
            builder.AddContent(99, " to open a pinned screen; the pin on a row adds or removes it.");
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Work is gated by flags rather than firstRender, because script interop can fail during
    /// prerender and must be retried on a later render.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The StateHasChanged re-render shows the loaded pins and returns here with pinsLoaded
        // set, so it does not loop.
        if (!pinsLoaded && AuthenticationStateTask is not null)
        {
            await LoadPinsAsync();
            pinsLoaded = true;
            StateHasChanged();
        }
        if (!shortcutBound && JS is not null)
        {
            try
            {
                // ??= reuses the same reference across failed bind attempts, so only one is ever
                // created and DisposeAsync frees it.
                selfRef ??= DotNetObjectReference.Create(this);
                await JS.InvokeVoidAsync("menuSearch.bind", selfRef);
                shortcutBound = true;
            }
            catch (Exception ex) when (ex is JSDisconnectedException or InvalidOperationException or JSException)
            {
                // JS interop unavailable (prerender) - retry on a later render.
            }
        }
        if (focusPending)
        {
            // Cleared before awaiting the focus call so a render during that await does not focus
            // again.
            focusPending = false;
            if (box is not null)
            {
                await box.FocusAsync();
            }
        }
    }

    // --- page keyboard (called from JS) ---

    [JSInvokable]
    public Task OpenFromShortcut() => InvokeAsync(async () =>
    {
        // Ignored while open, so the shortcut does not wipe a query already being typed.
        if (!visible)
        {
            await OpenAsync();
            // Calls from script are not UI events, so the re-render has to be requested
            // explicitly; the other invokable methods do the same.
            StateHasChanged();
        }
    });

    [JSInvokable]
    public Task GoHome() => InvokeAsync(async () =>
    {
        Close();
        await Guard.NavigateAsync("/");
    });

    [JSInvokable]
    public Task GoUp() => InvokeAsync(async () =>
    {
        Close();
        // Up one level: a screen steps to its module page, the module page to
        // the home page.
        var path = Navigation.ToBaseRelativePath(Navigation.Uri);
        // Strips query and fragment, then slashes: "sales/orders?id=5" becomes "sales/orders". On
        // the home page the path is empty and nothing happens.
        var cut = path.IndexOfAny(['?', '#']);
        path = (cut < 0 ? path : path[..cut]).Trim('/');
        if (path.Length == 0)
        {
            return;
        }
        // For "sales/orders" with module route "/sales" this navigates to "/sales"; on "sales"
        // itself the route equals the path, so it goes to "/", as it does when no module matches.
        var module = Registry.ModuleOfPath(path)?.Route.Trim('/');
        await Guard.NavigateAsync(module is { Length: > 0 }
            && !string.Equals(module, path, StringComparison.OrdinalIgnoreCase)
            ? "/" + module : "/");
    });

    [JSInvokable]
    public Task OpenPin(int number) => InvokeAsync(async () =>
    {
        // Numbers outside 1 to pins.Count are ignored; the number is 1-based, so 1 opens pins[0].
        if (number >= 1 && number <= pins.Count)
        {
            await ChooseAsync(pins[number - 1]);
            StateHasChanged();
        }
    });

    [JSInvokable]
    public Task CloseFromScript() => InvokeAsync(() =>
    {
        Close();
        StateHasChanged();
    });

    // --- open / close ---

    private async Task OpenAsync()
    {
        // The query is cleared before filtering, and the catalogue is rebuilt on every open so
        // module or access changes since the last open are picked up.
        text = string.Empty;
        await LoadAsync();
        results = MenuSearchMatcher.Filter(all, text);
        active = 0;
        visible = true;
        focusPending = true;
    }

    private void Close()
    {
        visible = false;
        text = string.Empty;
        results = [];
    }

    // --- data: enabled module pages the user has access to, for a local match ---

    private async Task LoadAsync()
    {
        // Cleared first so a missing authentication state leaves an empty catalogue rather than a
        // stale one.
        all = [];
        if (AuthenticationStateTask is null)
        {
            return;
        }
        var state = await AuthenticationStateTask;
        var user = state.User;
        // Must finish before PageAccess.Visible is used below.
        await PageAccess.EnsureLoadedAsync();
        var modules = await Modules.GetEnabledRegisteredAsync(Registry);
        foreach (var module in modules)
        {
            var pages = Registry.PagesFor(module.Key);
            // A module with no registered pages still gets one "Overview" entry on its own route,
            // with the "list" icon, empty keywords and the caption standing in for a blank
            // description.
            if (pages.Count == 0)
            {
                all.Add(new MenuSearchItem(module.Caption, "Overview", module.Route, "list",
                    string.IsNullOrWhiteSpace(module.Description) ? module.Caption : module.Description,
                    string.Empty));
                continue;
            }

            // Divider entries are menu separators, not screens, so they are not searchable.
            foreach (var page in PageAccess.Visible(user, pages).Where(p => !p.IsDivider))
            {
                all.Add(new MenuSearchItem(module.Caption, page.Caption, page.Route, page.Icon,
                    page.Description, page.Keywords));
            }
        }
    }

    // --- start-page pins ---

    private async Task LoadPinsAsync()
    {
        // The NameIdentifier claim may be absent, leaving userId null and pins unsaveable.
        userId = AuthenticationStateTask is null
            ? null
            : (await AuthenticationStateTask).User.FindFirstValue(ClaimTypes.NameIdentifier);
        // Pins are items of the catalogue, so the catalogue has to be known before
        // resolving them; it loads here when the search has not been opened yet.
        if (all.Count == 0)
        {
            await LoadAsync();
        }
        var prefs = await Preferences.GetAsync(userId);
        // Saved routes with no matching catalogue item, such as a hidden page or a disabled
        // module, become null and are dropped by OfType; the next save then writes the list
        // without them. Saved order is kept.
        pins = prefs.PinnedRoutes
            .Select(route => all.FirstOrDefault(item => SameRoute(item.Route, route)))
            .OfType<MenuSearchItem>().ToList();
    }

    /// <summary>
    /// Ignores surrounding slashes and case, so "/Sales/Orders/" matches "sales/orders".
    /// </summary>
    private static bool SameRoute(string a, string b) =>
        string.Equals(a.Trim('/'), b.Trim('/'), StringComparison.OrdinalIgnoreCase);

    private int PinIndex(MenuSearchItem item) => pins.FindIndex(p => SameRoute(p.Route, item.Route));

    private static string PinTitle(int pinnedAt, bool full) =>
        pinnedAt >= 0 ? $"Unpin from the top bar (F2 then {pinnedAt + 1})"
        : full ? $"Up to {MaxPins} screens can be pinned - unpin one first"
        : "Pin to the top bar";

    private async Task TogglePinAsync(MenuSearchItem item)
    {
        // Removing a pin shifts every later pin down one number.
        var at = PinIndex(item);
        if (at >= 0)
        {
            pins.RemoveAt(at);
        }
        else if (pins.Count < MaxPins)
        {
            pins.Add(item);
        }
        else
        {
            return; // full: the button is disabled, so this cannot really happen
        }
        await SavePinsAsync();
    }

    private async Task SavePinsAsync()
    {
        // Without a user id the change stays in memory for this component only.
        if (string.IsNullOrEmpty(userId))
        {
            return;
        }
        await using var context = await DbFactory.CreateDbContextAsync();
        // If the account row is missing, nothing is written and the cache is left alone.
        var account = await context.Users.FindAsync(userId);
        if (account is null)
        {
            return;
        }
        // The stored XML is parsed and only PinnedRoutes is replaced, so other preferences survive
        // the save.
        var prefs = Models.UserPreferences.Parse(account.PreferencesXml);
        prefs.PinnedRoutes = pins.Select(p => p.Route).ToList();
        account.PreferencesXml = prefs.ToXml();
        await context.SaveChangesAsync();
        // Invalidated after the commit so the next GetAsync reads the new pins rather than the
        // cached ones.
        Preferences.Invalidate(userId);
        GridSettings.NotifyPreferencesSaved(this);
    }

    // --- input handling ---

    private void OnTextChanged(string? value)
    {
        // A cleared box can report null; it is normalised so the empty-query checks in rendering
        // still work.
        text = value ?? string.Empty;
        results = MenuSearchMatcher.Filter(all, text);
        active = 0;
    }

    private async Task OnKeyDownAsync(KeyboardEventArgs e)
    {
        switch (e.Key)
        {
            case "ArrowDown" when results.Count > 0:
                // Clamped to the last row: with 3 results and active at 2, ArrowDown stays at 2;
                // ArrowUp stops at 0.
                active = Math.Min(active + 1, results.Count - 1);
                await ScrollToActiveAsync();
                break;
            case "ArrowUp" when results.Count > 0:
                active = Math.Max(active - 1, 0);
                await ScrollToActiveAsync();
                break;
            // With no results active is 0 but Count is 0, so Enter does nothing.
            case "Enter" when active >= 0 && active < results.Count:
                await ChooseAsync(results[active]);
                break;
            case "Escape":
                Close();
                break;
        }
    }

    private async Task ScrollToActiveAsync()
    {
        try
        {
            // The id matches the one rendered on each result row.
            await JS.InvokeVoidAsync("menuSearch.scrollTo", $"menuSearchItem-{active}");
        }
        catch (Exception ex) when (ex is JSDisconnectedException or InvalidOperationException or JSException)
        {
            // JS interop unavailable (prerender / pre-SignalR) - panel still works.
        }
    }

    private async Task ChooseAsync(MenuSearchItem item)
    {
        // Closed first so the panel is gone even if the guard keeps the user on an unsaved form.
        Close();
        // Through the guard, which asks before leaving an unsaved form.
        await Guard.NavigateAsync(item.Route);
    }

    public async ValueTask DisposeAsync()
    {
        // Unbinds only if binding succeeded.
        if (shortcutBound)
        {
            try
            {
                // The document listener would otherwise keep calling into a
                // component that is gone, so it is taken down with it.
                await JS.InvokeVoidAsync("menuSearch.unbind");
            }
            catch (Exception ex) when (ex is JSDisconnectedException or InvalidOperationException or TaskCanceledException)
            {
            }
        }
        // Freed after the unbind so the script side no longer holds a live reference.
        selfRef?.Dispose();
    }
}
