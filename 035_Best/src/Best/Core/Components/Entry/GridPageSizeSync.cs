using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Entry;

/// <summary>
/// Reports the signed-in user's rows-per-page setting through <see cref="SizeChanged"/>: once on start and
/// again whenever the setting is changed. Renders nothing.
/// </summary>
public class GridPageSizeSync : ComponentBase, IDisposable
{
    [Inject] private IServiceProvider Services { get; set; } = default!;
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Parameter] public EventCallback<int> SizeChanged { get; set; }

    private UserGridSettings? settings;

    protected override async Task OnInitializedAsync()
    {
        settings = Services.GetService<UserGridSettings>();
        if (settings is null) return;
        settings.Changed += OnChanged;
        var user = AuthenticationStateTask is null ? null : (await AuthenticationStateTask).User;
        var size = await settings.GetPageSizeAsync(user?.FindFirstValue(ClaimTypes.NameIdentifier));
        await SizeChanged.InvokeAsync(size);
    }

    private void OnChanged(int size) => _ = InvokeAsync(() => SizeChanged.InvokeAsync(size));

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    public void Dispose()
    {
        if (settings is not null) settings.Changed -= OnChanged;
    }
}
