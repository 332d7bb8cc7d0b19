using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using Serilog.Context;

namespace Best.Core.Tenancy;

/// <summary>
/// Resolves the tenant from the request's host header. The resolved tenant is
/// stored in the request items, made current through <see cref="TenantContext"/>
/// for the rest of the pipeline and pushed into the log context. An address
/// that is not registered gets a 404 page (<see cref="NotInUseAsync"/>), never
/// a default tenant.
/// </summary>
public sealed class TenantResolutionMiddleware
{
    public const string ItemKey = "best:tenant";

    public const string NotInUseHtml =
        "<!doctype html><html lang=\"en\"><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">"
        + "<title>Not in use</title><style>body{font-family:Segoe UI,Arial,sans-serif;background:#f6f6f6;color:#333;display:flex;min-height:100vh;align-items:center;justify-content:center;margin:0}"
        + "main{background:#fff;padding:2rem 2.5rem;border-radius:8px;box-shadow:0 1px 4px #0002;max-width:28rem}"
        + "h1{font-size:1.3rem;margin:0 0 .5rem}</style></head><body><main>"
        + "<h1>This address is not in use</h1>"
        + "<p>Check the address you typed. If your company uses Best, ask your administrator for the right address.</p>"
        + "</main></body></html>";

    private readonly RequestDelegate next;
    private readonly TenantDirectory directory;

    public TenantResolutionMiddleware(RequestDelegate next, TenantDirectory directory)
    {
        this.next = next;
        this.directory = directory;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        // Only the host name is matched; the port is ignored, so the same name on any port
        // resolves to the same tenant.
        TenantInfo? tenant = await directory.FindByHostAsync(context.Request.Host.Host, context.RequestAborted);
        if (tenant is null)
        {
            // The pipeline stops here, so later middleware and components never run without a
            // tenant.
            await NotInUseAsync(context);
            return;
        }

        // Stored before the scope opens so TenantCircuitHandler can read it through the HTTP
        // context while the circuit is created.
        context.Items[ItemKey] = tenant;
        // Both scopes close when the rest of the pipeline completes or throws, so the tenant never
        // leaks into work outside this request.
        using (TenantContext.Use(tenant))
        using (LogContext.PushProperty("Tenant", tenant.Code))
        {
            await next(context);
        }
    }

    /// <summary>Writes the "not in use" page, and nothing of any tenant.</summary>
    public static Task NotInUseAsync(HttpContext context)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        context.Response.ContentType = "text/html; charset=utf-8";
        // No caching, so a proxy or browser never replays this page after the address is
        // registered.
        context.Response.Headers.CacheControl = "no-store";
        return context.Response.WriteAsync(NotInUseHtml, context.RequestAborted);
    }

    /// <summary>The resolved tenant of the current request, if any.</summary>
    public static TenantInfo? Of(HttpContext? context) => context?.Items[ItemKey] as TenantInfo;
}
