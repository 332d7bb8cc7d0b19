namespace Best.Core.Components.Pages;

partial class Home : IDisposable
{
    #region Dependency Injection

    [Inject] private PageAccessService PageAccess { get; set; } = null!;
    [Inject] private ModuleRegistry Registry { get; set; } = null!;
    [Inject] private AppRefreshNotifier RefreshNotifier { get; set; } = null!;
    [Inject] private NavigationManager NavigationManager { get; set; } = null!;
    [Inject] private ModuleCache Modules { get; set; } = null!;

    #endregion

    #region Render State

    private List<Module> modules = new();
    private IReadOnlyList<(IAppModule Module, HomeSection Section)> homeSections = Array.Empty<(IAppModule, HomeSection)>();

    /// <summary>True while the first data load runs - renders the skeleton overlay.</summary>
    private bool isLoading = true;

    #endregion

    #region Authorization

    private ClaimsPrincipal? user;

    /// <summary>Cascaded <see cref="AuthenticationState"/>; resolved once in OnInitializedAsync.</summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    /// <summary>
    /// Should the module be shown on the home grid? A module is shown when the signed-in user
    /// has at least one visible (non-divider) Page. A module with no Pages defaults to visible.
    /// </summary>
    private bool HasAccess(Module module)
    {
        IReadOnlyList<ModulePage> pages = Registry.PagesFor(module.Key);
        if (pages.Count == 0)
            return true;

        // With no resolved user, a module that has pages is hidden; dividers alone never make a
        // module count as accessible.
        return user is not null && PageAccess.Visible(user, pages).Any(p => !p.IsDivider);
    }

    #endregion

    #region Render

    protected override async Task OnInitializedAsync()
    {
        // A missing cascaded auth state leaves user null, which hides every module that has pages.
        user = AuthenticationStateTask is null ? null : (await AuthenticationStateTask).User;

        // Ensure page access is loaded
        await PageAccess.EnsureLoadedAsync();

        // Load data
        await LoadModulesAsync();

        // Subscribe to external refresh requests (e.g. module toggled in Module Settings)
        RefreshNotifier.RefreshRequested += HandleExternalRefreshAsync;

        // Data loaded
        isLoading = false;
    }

    private async Task HandleExternalRefreshAsync()
    {
        // Reload cards and sections from the service
        await LoadModulesAsync();
        // The refresh event can fire off the renderer's sync context, so the re-render has to be
        // marshalled through InvokeAsync.
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Unsubscribing stops the long-lived notifier from keeping this disposed page alive and
    /// re-rendering it.
    /// </summary>
    public void Dispose() => RefreshNotifier.RefreshRequested -= HandleExternalRefreshAsync;

    /// <summary>
    /// Loads enabled modules from the service and works out which module home sections to show.
    /// </summary>
    private async Task LoadModulesAsync()
    {
        // Replaces the list wholesale rather than mutating it, so a render in progress keeps
        // iterating the old list while a refresh swaps in the new one.
        modules = await Modules.GetEnabledRegisteredAsync(Registry);

        // Module home sections: a section shows only when its module is among the enabled modules
        HashSet<string> enabled = modules.Select(m => m.Key).ToHashSet(StringComparer.OrdinalIgnoreCase);
        // Sections are filtered against the same enabled set as the cards, compared
        // case-insensitively, so a section never shows for a disabled module even if the registry
        // still lists it.
        homeSections = Registry.HomeSectionsFor(user, enabled.Contains);
    }

    #endregion
}
