using Best.Core.Components.Layout;
using Best.Core.Modules;
using Microsoft.AspNetCore.Components;

namespace Best.Core.Components;

/// <summary>
/// The app's one router. The modules an app installs layer their own pages in through
/// <see cref="ModuleRegistry.Assemblies"/>.
/// </summary>
public partial class CoreRoutes : ComponentBase
{
    /// <summary>
    /// Supplies the module assemblies the router searches for pages besides this assembly.
    /// </summary>
    [Inject] private ModuleRegistry Registry { get; set; } = null!;
}
