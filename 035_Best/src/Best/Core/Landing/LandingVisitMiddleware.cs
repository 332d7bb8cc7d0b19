using Microsoft.AspNetCore.Http;

namespace Best.Core.Landing;

/// <summary>
/// Counts the hits on the landing page itself, which is an anonymous number served to everyone.
/// </summary>
/// <remarks>
/// If the login page moves, move <see cref="LandingPath"/> with it.
/// </remarks>
public sealed class LandingVisitMiddleware
{
    /// <summary>
    /// Marks a browser that has already been counted, so a campaign landing over and over does not
    /// multiply a number the customer sees. <c>IsEssential</c> keeps it clear of the consent bar.
    /// </summary>
    public const string CookieName = "best-visited";

    /// <summary>
    /// Compared case-insensitively and exactly, so a trailing slash or a sub-path is not counted.
    /// </summary>
    public const string LandingPath = "/Account/Login";

    /// <remarks>
    /// Small, cheap, and matched against the User-Agent of every new visit, including the bots that
    /// are the reason this check exists. Kept deliberately small - a false match on a real browser
    /// would hide its visit from the count entirely.
    /// </remarks>
    private static readonly string[] BotMarkers =
    [
        "bot", "crawl", "spider", "slurp", "curl", "wget", "python-requests", "headless",
        "lighthouse", "pingdom", "uptime", "monitor",
    ];

    private RequestDelegate next;
    private VisitorCounter counter;
    private LandingPageService landing;

    public LandingVisitMiddleware(RequestDelegate next, VisitorCounter counter, LandingPageService landing)
    {
        this.next = next;
        this.counter = counter;
        this.landing = landing;
    }

    /// <summary>Whether a User-Agent is recognisably a script rather than a person.</summary>
    public static bool LooksLikeABot(string? userAgent)
        => string.IsNullOrWhiteSpace(userAgent)
            || BotMarkers.Any(marker => userAgent.Contains(marker, StringComparison.OrdinalIgnoreCase));

    public async Task InvokeAsync(HttpContext context)
    {
        // The cheap checks on the request come first, so the landing-page lookup runs only for a
        // visit that would be counted.
        if (IsNewVisit(context.Request, context.User.Identity?.IsAuthenticated ?? false)
            && await landing.IsShownAsync())
        {
            // The cookie is set only when the visit was counted, so a hidden landing page marks no
            // browser.
            counter.Register();

            // No expiry is set, so this is a session cookie and a browser is counted again after
            // it is closed.
            context.Response.Cookies.Append(CookieName, "1", new CookieOptions
            {
                HttpOnly = true,
                SameSite = SameSiteMode.Lax,
                IsEssential = true,
                Secure = context.Request.IsHttps,
            });
        }

        // Counting never short-circuits the pipeline; the page is served whether or not the visit
        // counted.
        await next(context);
    }

    /// <summary>
    /// Whether this request is a person coming to the landing page for the first time on this
    /// browser.
    /// </summary>
    /// <remarks>
    /// Only a GET for the page itself, from a browser that does not already carry the cookie, and not
    /// from someone already signed in - an administrator's own visits must not move a number aimed at
    /// customers. The write behind a counted visit is batched, so counting adds no database work to
    /// the request.
    /// </remarks>
    public static bool IsNewVisit(HttpRequest request, bool authenticated)
        => HttpMethods.IsGet(request.Method)
            && request.Path.Equals(LandingPath, StringComparison.OrdinalIgnoreCase)
            && !authenticated
            && !request.Cookies.ContainsKey(CookieName)
            && !LooksLikeABot(request.Headers.UserAgent);
}
