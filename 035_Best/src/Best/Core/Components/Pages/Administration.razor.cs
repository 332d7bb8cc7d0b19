/*
 * Serves the Administration module's landing page at /administration to users in the SuperAdmin
 * role only, rendering a ModuleLanding with the module key "Administration", run interactively on
 * the server.
 */
using Best.Core.Components.Entry;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages;

/// <summary>The Administration landing page — the module landing for the Administration module.</summary>
[Route("/administration")]
[Authorize(Roles = "SuperAdmin")]
[AdministrationHome.InteractiveServerMode]
public class AdministrationHome : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<ModuleLanding>(0);
        __builder.AddComponentParameter(1, "ModuleKey", "Administration");
        __builder.CloseComponent();
    }

    /// <summary>
    /// This private nested attribute sets the interactive server render mode on this page alone,
    /// since nothing outside the class can apply it.
    /// </summary>
    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
