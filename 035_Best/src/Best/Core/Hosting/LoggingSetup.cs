/*
 * Builds the Serilog configuration that writes three log files, and wraps the DevExpress toast
 * service so warning and danger toasts are also logged. The wrapper logs at Warning level under
 * the FailureToast category, with the current user pushed into the log context, where the failure
 * file's template prints it. The circuit file takes only events whose source is CircuitLogger.
 */
using System.Text;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Context;
using Serilog.Events;
using Serilog.Filters;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace Best.Core.Hosting;

/// <summary>
/// What goes to disk, and when.
/// </summary>
public static class LoggingSetup
{
    /// <summary>Everything the app wants to hear about - and nothing the framework thinks is news.</summary>
    public static LoggerConfiguration Configure(LoggerConfiguration configuration, string logDirectory)
    {
        // The global floor is Warning, with events from the circuit source let down to
        // Information, and each sink then applies its own floor. An Information event from
        // CircuitSource reaches only the circuit file, because the other two sinks need Warning or
        // Error. A Warning from that source reaches both the circuit and failure files.
        return configuration
            .MinimumLevel.Warning()
            .MinimumLevel.Override(CircuitSource, LogEventLevel.Information)
            .Enrich.FromLogContext()

            .WriteTo.Logger(circuits => circuits
                .Filter.ByIncludingOnly(Matching.FromSource(CircuitSource))
                .WriteTo.File(
                    Path.Combine(logDirectory, CircuitLogName),
                    restrictedToMinimumLevel: LogEventLevel.Information,
                    outputTemplate: FailureTemplate,
                    fileSizeLimitBytes: 5L * 1024 * 1024,
                    rollOnFileSizeLimit: true,
                    shared: true,
                    retainedFileCountLimit: 5,
                    encoding: Encoding.UTF8))

            // Errors only, one file per day, a month of them kept.
            .WriteTo.File(
                Path.Combine(logDirectory, ErrorLogName),
                restrictedToMinimumLevel: LogEventLevel.Error,
                outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                fileSizeLimitBytes: 1024L * 1024 * 1024,
                shared: true,
                rollingInterval: RollingInterval.Day,
                rollOnFileSizeLimit: false,
                retainedFileCountLimit: 31)

            // The user-visible failures, with who was there - what somebody is asked about.
            .WriteTo.File(
                Path.Combine(logDirectory, FailureLogName),
                restrictedToMinimumLevel: LogEventLevel.Warning,
                outputTemplate: FailureTemplate,
                fileSizeLimitBytes: 10L * 1024 * 1024,
                rollOnFileSizeLimit: true,
                shared: true,
                retainedFileCountLimit: 20,
                encoding: Encoding.UTF8);
    }

    public const string ErrorLogName = "log.txt";

    public const string FailureLogName = "failures.log";
    public const string CircuitLogName = "circuits.log";

    /// <summary>Each line with the user, the request path and the source.</summary>
    public const string FailureTemplate =
        "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {User} {Path} {SourceContext} - {Message:lj}{NewLine}{Exception}";

    /// <summary>
    /// Full name of CircuitLogger, used both as the minimum-level override key and as the
    /// sub-logger's source filter, so the two match.
    /// </summary>
    public static readonly string CircuitSource = typeof(CircuitLogger).FullName!;

    /// <summary>
    /// Puts the failure log between every toast and the screen - so an occurrence sits in
    /// the log whether or not the code that fired it remembered to log anything.
    /// </summary>
    public static IServiceCollection AddFailureToastLogging(this IServiceCollection services)
    {
        // Takes the last registration, which is the one the container resolves. Fails when
        // DevExpress has not registered the toast service yet.
        var original = services.LastOrDefault(d => d.ServiceType == typeof(IToastNotificationService))
                       ?? throw new InvalidOperationException(
                              "Call AddDevExpressBlazor() before AddFailureToastLogging().");

        // Removing the original leaves the wrapper as the only answer for the interface. The
        // removed descriptor is still captured below to build the inner service.
        services.Remove(original);

        // The wrapper is registered with the original's lifetime.
        services.Add(ServiceDescriptor.Describe(
            typeof(IToastNotificationService),
            sp =>
            {
                // Rebuilds the inner service the way the original descriptor would: from its
                // factory, from its fixed instance, or by constructing its implementation type
                // with dependencies from the provider.
                var inner = original.ImplementationFactory is not null
                    ? original.ImplementationFactory(sp)
                    : original.ImplementationInstance ?? ActivatorUtilities.CreateInstance(sp, original.ImplementationType!);

                return new FailureLoggingToastService(
                    (IToastNotificationService)inner,
                    sp.GetRequiredService<ILoggerFactory>().CreateLogger("FailureToast"),
                    sp.GetService<AuthenticationStateProvider>());
            },
            original.Lifetime));

        return services;
    }
}

/// <summary>
/// Forwards every call to the inner toast service, first logging any toast shown with options and a
/// warning or danger render style.
/// </summary>
internal sealed class FailureLoggingToastService : IToastNotificationService
{
    readonly IToastNotificationService inner;
    readonly ILogger logger;
    readonly AuthenticationStateProvider? authentication;

    public FailureLoggingToastService(IToastNotificationService inner, ILogger logger, AuthenticationStateProvider? authentication)
    {
        this.inner = inner;
        this.logger = logger;
        this.authentication = authentication;
    }

    public void ShowToast(ToastOptions options)
    {
        LogIfFailure(options);
        inner.ShowToast(options);
    }

    public void ShowToast(ToastOptions options, RenderFragment content)
    {
        LogIfFailure(options);
        inner.ShowToast(options, content);
    }

    /// <summary>
    /// A plain-text toast has no options and so no render style, and is never logged.
    /// </summary>
    public void ShowToast(string text) => inner.ShowToast(text);

    void IToastNotificationService.ShowToast<T>(ToastOptions options)
    {
        LogIfFailure(options);
        inner.ShowToast<T>(options);
    }

    public void CloseToast(string id) => inner.CloseToast(id);

    void LogIfFailure(ToastOptions options)
    {
        if (options.RenderStyle is not (ToastRenderStyle.Warning or ToastRenderStyle.Danger))
            return;

        var user = "-";

        // The user name is read only when the authentication task has already completed
        // successfully, so nothing is awaited here. Otherwise the user stays "-".
        var who = authentication?.GetAuthenticationStateAsync();

        if (who is { IsCompletedSuccessfully: true })
            user = who.Result.User.Identity?.Name ?? "-";

        // The failure template prints {User} from the log context.
        using var holder = LogContext.PushProperty("User", user);

        // Falls back to the toast's title when it has no text.
        logger.LogWarning("Failure shown to the user: {Text}", options.Text ?? options.Title);
    }
}
