using System.Reflection;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Modules;

/// <summary>
/// A self-contained feature area the host wires up: its own menu pages, and
/// optionally its own endpoints and services.
///
/// <para>Pages are <c>[Route]</c>-ed Blazor components; override <see cref="PagesAssembly"/>
/// to point at a module in another project.</para>
/// </summary>
public interface IAppModule {
    /// <summary>Stable, unique identifier.</summary>
    string Key { get; }

    /// <summary>Group heading shown in the nav and on the Home tile.</summary>
    string Caption { get; }

    /// <summary>Short description shown under the heading.</summary>
    string? Description => null;

    /// <summary>Icon shown next to the heading.</summary>
    string Icon => "category";

    /// <summary>Base route for this module's pages.</summary>
    string Route { get; }

    /// <summary>Pages as links inside this module. Use <see cref="ModulePage.Divider"/> for separators.</summary>
    IReadOnlyList<ModulePage> Pages { get; }

    /// <summary>Position on Home and in navigation — lower comes first.</summary>
    int SortOrder => 100;

    // ---- Optional wiring ---------------------------------------------------

    /// <summary>Assembly holding this module's <c>@page</c> components. Defaults to the
    /// module's own assembly.</summary>
    Assembly PagesAssembly => GetType().Assembly;

    /// <summary>Map minimal API endpoints under <paramref name="endpoints"/>. No-op by default.</summary>
    void MapEndpoints(IEndpointRouteBuilder endpoints) { }

    /// <summary>Register this module's own services. No-op by default.</summary>
    void ConfigureServices(IServiceCollection services, IConfiguration configuration) { }

    /// <summary>Tiles this module contributes to the Home page's top banner. Empty by default.
    ///
    /// <para>Each section can be restricted to roles via <see cref="HomeSection.Roles"/>.</para></summary>
    IReadOnlyList<HomeSection> HomeSections => Array.Empty<HomeSection>();

    /// <summary>EF Core contexts this module owns the tables of. Empty by default,
    /// for modules that share the host's database.</summary>
    IReadOnlyList<Type> DbContextTypes => Array.Empty<Type>();
}
