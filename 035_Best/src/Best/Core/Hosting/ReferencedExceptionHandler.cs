using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Best.Core.Hosting;

/// <summary>
/// Writes a failure down with a short <see cref="ErrorReference"/> on it, so the page carries the
/// same code the log carries and a person has something to quote.
/// </summary>
/// <remarks>
/// <see cref="CircuitLogger"/> writes a circuit's failure down; this is where a request's failure is
/// written while the exception is still in hand, so it can be logged with the page it happened on.
/// </remarks>
public sealed class ReferencedExceptionHandler : IExceptionHandler
{
    private ILogger<ReferencedExceptionHandler> logger;

    public ReferencedExceptionHandler(ILogger<ReferencedExceptionHandler> logger)
        => this.logger = logger;

    public async ValueTask<bool> TryHandleAsync(
        HttpContext context,
        Exception exception,
        CancellationToken cancellationToken)
    {
        // One reference per exception, however many handlers the request passes through - if a page's
        // own handler has already given this one a reference, that is the code to quote, not a second one.
        string reference = ErrorReference.For(exception).Reference;

        // The error page reads the reference from here under ItemKey; that key and this one must
        // match.
        context.Items[ErrorReference.ItemKey] = reference;

        logger.LogError(
            exception,
            "Server error {Reference} on {Page} for {User}",
            reference,
            context.Request.Path.Value,
            context.User.Identity?.Name ?? "-");

        // An API failure is not a page a person looks at, and a caller expecting JSON should get JSON.
        if (IsApi(context.Request.Path) && !context.Response.HasStarted)
        {
            context.Response.StatusCode = StatusCodes.Status500InternalServerError;
            await context.Response.WriteAsJsonAsync(ApiBody(reference), cancellationToken);

            return true;
        }

        // Anything else is left unhandled, so the application's error page is shown; the reference is
        // in the request's items for it.
        return false;
    }

    public static object ApiBody(string reference)
        => new
        {
            error = "Something went wrong on the server",
            detail = "Please try again in a few minutes. If it keeps happening, reach out to the support team with this reference.",
            reference,
            status = StatusCodes.Status500InternalServerError,
        };

    /// <summary>
    /// Matches whole segments, so "/api/x" counts but "/apiary" does not.
    /// </summary>
    public static bool IsApi(PathString path)
        => path.StartsWithSegments("/api");
}

/// <summary>
/// Failures that have no request or circuit to be reported through, so they produce no error
/// reference and are lost entirely unless they are written down here instead.
/// </summary>
/// <remarks>
/// A task abandoned without being awaited fails in the background and is never reported anywhere.
/// Those failures are kept with the same short reference a visible failure gets, so when a later
/// crash happens because of one, the two can be joined in the record.
///
/// Hooked from the entry point rather than from the library so only an actual run sets process-wide
/// handlers, and a host that already has its own is not duplicated in a library that cannot know
/// about it.
/// </remarks>
public static class UnseenFailureLogging
{
    private static int hooked;

    /// <remarks>
    /// Hooked once per process. An unobserved task failure is written down once per exception, so a
    /// repeat under the same reference does not write the same stack down again.
    /// </remarks>
    public static void Hook(ILogger logger)
    {
        // Exchange returns the old value, so only the first caller goes on to attach the handlers.
        if (Interlocked.Exchange(ref hooked, 1) == 1)
        {
            return;
        }

        TaskScheduler.UnobservedTaskException += (_, e) =>
        {
            (string reference, bool fresh) = ErrorReference.For(e.Exception);

            // A reference already given means the failure was logged elsewhere; only the first
            // sighting writes the stack.
            if (fresh)
            {
                logger.LogError(
                    e.Exception,
                    "Background error {Reference} (a task failed with nobody waiting for it)",
                    reference);
            }

            // Marked observed so the runtime's unobserved-task escalation does not apply to it.
            e.SetObserved();
        };

        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            if (e.ExceptionObject is Exception exception)
            {
                // The process may end right after this, so whatever the logger buffers may not
                // reach its sink.
                logger.LogCritical(
                    exception,
                    "Crash {Reference}: the app is stopping",
                    ErrorReference.For(exception).Reference);
            }
        };
    }
}
