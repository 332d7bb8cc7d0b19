using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Best.Core.Modules;

/// <summary>Requirement that a module page allow a role of the signed-in user.</summary>
public sealed class PageAccessRequirement : IAuthorizationRequirement;

/// <summary>
/// Gates every registered module page (a Blazor <see cref="Microsoft.AspNetCore.Components.RouteData"/>
/// resource on a secured endpoint) against <see cref="PageAccessService"/>, so both navigation and
/// a direct URL honour the SuperAdmin's matrix. Pages no module registers are left to [Authorize];
/// the communication pages stay closed unless a Collaboration module is registered.
/// </summary>
public sealed class PageAccessHandler : AuthorizationHandler<PageAccessRequirement>
{
    private readonly PageAccessService access;
    private readonly ModuleRegistry registry;
    public PageAccessHandler(PageAccessService access, ModuleRegistry registry)
    {
        this.access = access;
        this.registry = registry;
    }

    /// <summary>
    /// The communication pages — chat, meetings, mail, support — belong to no page of the core.
    /// Without this check they would be open to every signed-in user while no Collaboration
    /// module owns them.
    /// </summary>
    private static bool IsCollaborationPath(string path)
    {
        path = "/" + path.Trim('/');
        return new[] { "/chat", "/meetings", "/meeting", "/collaboration", "/manage-mail", "/support" }
            .Any(p => path.Equals(p, StringComparison.OrdinalIgnoreCase)
                   || path.StartsWith(p + "/", StringComparison.OrdinalIgnoreCase));
    }

    //the mail administration screen
    private static bool IsMailPath(string path)
        => path.Trim('/').Equals("manage-mail", StringComparison.OrdinalIgnoreCase);

    protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, PageAccessRequirement requirement)
    {
        // An anonymous user gets no success here, so the requirement fails.
        if (context.User.Identity?.IsAuthenticated != true) return;

        // The path comes from the first [Route] template of a Blazor page, the request path, or
        // the endpoint's route pattern; other resources give null and are treated as non-module
        // pages.
        var path = context.Resource switch
        {
            Microsoft.AspNetCore.Components.RouteData rd => rd.PageType.GetCustomAttributes(typeof(RouteAttribute), false)
                                .Cast<RouteAttribute>().Select(r => r.Template).FirstOrDefault(),
            HttpContext hc => hc.Request.Path.Value,
            RouteEndpoint ep => ep.RoutePattern.RawText,
            _ => null,
        };
        //the communication screens reach nobody while no module owns them
        if (path is not null && IsCollaborationPath(path)
            //the mail screen stays reachable while an administration link for it is registered
            && registry.Find("Collaboration") is null
            && !(IsMailPath(path) && registry.AdminLinks.Any(l => l.Route.Trim('/').Equals(
                    "manage-mail", StringComparison.OrdinalIgnoreCase))))
            return;

        // Route templates with parameters such as "{id}" are matched as plain text against page
        // routes.
        var page = path is null ? null : registry.FindPage(path);
        if (page is null)
        {
            // Succeeding keeps this requirement from blocking pages outside the module registry;
            // other policies still apply.
            context.Succeed(requirement);            // not a software-module page: defer to [Authorize]
            return;
        }

        // Loads this tenant's stored rules before CanOpen reads them; without it only the declared
        // roles would count.
        await access.EnsureLoadedAsync();
        if (access.CanOpen(context.User, page))
            context.Succeed(requirement);
    }
}
