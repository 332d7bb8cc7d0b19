/*
 * Refuses request floods per client address using two independent limiters. Every request draws
 * from a per-address token bucket, and POSTs to a few sign-in and voice paths also draw from a
 * per-address sliding window. Check builds the key through SignInAddressGuard.Key, so a whole IPv6
 * /64 shares one allowance. It tries the general limiter first and the sensitive one second, and
 * returns a Retry-After value in seconds, or null when the request is allowed. InvokeAsync turns
 * that value into a plain-text 429 response or passes the request on.
 */
using System.Collections.Concurrent;
using System.Threading.RateLimiting;

using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Best.Core.Security;

/// <summary>Limits request flooding per client IP address; one IP's burst must not affect anyone else.</summary>
public sealed class FloodProtection : IDisposable
{
    private readonly PartitionedRateLimiter<string>? general;
    private readonly PartitionedRateLimiter<string>? sensitive;
    private readonly ILogger<FloodProtection>? logger;
    /// <summary>
    /// Per address, when a refusal was last logged, so each address gets at most one warning a
    /// minute; both limiters share this table.
    /// </summary>
    private readonly ConcurrentDictionary<string, DateTimeOffset> lastLogged = new();

    public FloodProtection(IConfiguration? configuration = null, ILogger<FloodProtection>? logger = null)
    {
        this.logger = logger;
        // A configured zero switches the matching limiter off, because that limiter is then never
        // created; Burst is held at one or more.
        RequestsPerMinute = Math.Max(0, configuration?.GetValue<int?>("Security:RequestsPerMinutePerAddress") ?? 1200);
        Burst = Math.Max(1, configuration?.GetValue<int?>("Security:RequestBurstPerAddress") ?? 400);
        SensitivePerMinute = Math.Max(0, configuration?.GetValue<int?>("Security:SensitiveRequestsPerMinutePerAddress") ?? 20);

        // By default a steady 1200 requests a minute, with a burst of 400.
        if(RequestsPerMinute > 0)
        {
            // Rounded up so a low rate still refills: 100 a minute gives 100/60 = 1.67, so 2
            // tokens a second. The default 1200 gives 20 a second, with a bucket of 400.
            var perSecond = Math.Max(1, (int)Math.Ceiling(RequestsPerMinute / 60d));
            // QueueLimit 0 makes an empty bucket refuse at once instead of holding the request.
            general = PartitionedRateLimiter.Create<string, string>(key => RateLimitPartition.GetTokenBucketLimiter(key, _ =>
                new TokenBucketRateLimiterOptions
                {
                    TokenLimit = Math.Max(Burst, perSecond),
                    TokensPerPeriod = perSecond,
                    ReplenishmentPeriod = TimeSpan.FromSeconds(1),
                    QueueLimit = 0,
                    AutoReplenishment = true,
                }));
        }

        // No one attempts sign-in twenty times a minute.
        if(SensitivePerMinute > 0)
        {
            // Six segments split the minute into ten-second steps, so permits come back in parts
            // as old segments slide out.
            sensitive = PartitionedRateLimiter.Create<string, string>(key => RateLimitPartition.GetSlidingWindowLimiter(key, _ =>
                new SlidingWindowRateLimiterOptions
                {
                    PermitLimit = SensitivePerMinute,
                    Window = TimeSpan.FromMinutes(1),
                    SegmentsPerWindow = 6,
                    QueueLimit = 0,
                    AutoReplenishment = true,
                }));
        }
    }

    public int RequestsPerMinute { get; }
    public int Burst { get; }
    public int SensitivePerMinute { get; }

    private static readonly string[] SensitivePaths =
        [ "/Account/Login", "/api/v1/auth/login", "/help/transcribe" ];

    public static bool IsSensitive(HttpRequest request) =>
        HttpMethods.IsPost(request.Method) && SensitivePaths.Any(p => request.Path.Equals(p, StringComparison.OrdinalIgnoreCase));

    public int? Check(HttpContext context)
    {
        var key = SignInAddressGuard.Key(context.Connection.RemoteIpAddress);

        if(general is not null)
        {
            using var lease = general.AttemptAcquire(key);
            // A request refused here never reaches the sensitive limiter, so a flood spends none
            // of its sign-in permits.
            if(!lease.IsAcquired) return Refused(key, context, "requests", retryAfter: 2);
        }

        if(sensitive is not null && IsSensitive(context.Request))
        {
            using var lease = sensitive.AttemptAcquire("s|" + key);
            if(!lease.IsAcquired) return Refused(key, context, "sign-in / voice requests", retryAfter: 30);
        }

        return null;
    }

    private int Refused(string key, HttpContext context, string what, int retryAfter)
    {
        var now = DateTimeOffset.UtcNow;
        // Only the first refusal in a minute is logged; later ones still return the Retry-After
        // value.
        if(!lastLogged.TryGetValue(key, out var last) || now - last > TimeSpan.FromMinutes(1))
        {
            lastLogged[key] = now;
            logger?.LogWarning("Too many {What} from address {Address} - refused with 429 (latest: {Method} {Path})",
                what, key, context.Request.Method, context.Request.Path);
            // Clearing the whole table bounds memory; the cost is at most one extra warning per
            // address.
            if(lastLogged.Count > 10000) lastLogged.Clear();
        }
        return retryAfter;
    }

    public async Task InvokeAsync(HttpContext context, Func<Task> next)
    {
        if(Check(context) is { } retryAfter)
        {
            context.Response.StatusCode = StatusCodes.Status429TooManyRequests;
            context.Response.Headers.RetryAfter = retryAfter.ToString();
            context.Response.ContentType = "text/plain; charset=utf-8";
            await context.Response.WriteAsync("Too many requests from this address. Please wait a moment and try again.");
            return;
        }
        await next();
    }

    public void Dispose()
    {
        general?.Dispose();
        sensitive?.Dispose();
    }
}
