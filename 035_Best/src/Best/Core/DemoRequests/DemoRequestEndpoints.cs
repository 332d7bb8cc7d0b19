using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Best.Core.DemoRequests;

/// <summary>
/// Registers the download-trial endpoint on a host app.
/// </summary>
public static class DemoRequestEndpoints
{
    /// <summary>The token from the customer's link; the response redirects to the installer.</summary>
    public const string DownloadRoute = "/download-trial/{token}";

    /// <summary>Where a dead link lands - a page that says what happened and why.</summary>
    public const string UnavailableRoute = "/download-trial-unavailable";

    public static void Map(IEndpointRouteBuilder endpoints) =>
        endpoints.MapGet(DownloadRoute,
                (string token, DemoRequestService service, HttpContext context) => HandleAsync(token, service, context))
            .AllowAnonymous();

    public static async Task<IResult> HandleAsync(string token, DemoRequestService service, HttpContext context)
    {
        // no-store stops a browser or proxy from replaying a cached redirect without reaching
        // UseDownloadAsync again.
        context.Response.Headers.CacheControl = "no-store";
        DownloadResult result = await service.UseDownloadAsync(token);
        // Both redirects are temporary so that every visit comes back here. The Problem value's
        // name, lowercased, becomes the why parameter, so renaming a value changes what the page
        // receives.
        return result.Url is { } url
            ? Results.Redirect(url, permanent: false)
            : Results.Redirect(UnavailableRoute + "?why=" + result.Problem.ToString().ToLowerInvariant(), permanent: false);
    }
}
