using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components;

/// <summary>Render modes shared by the apps.</summary>
public static class RenderModes
{
    /// <summary>Interactive Server rendering without prerendering.</summary>
    public static readonly InteractiveServerRenderMode InteractiveNoPrerender = new(prerender: false);
}
