using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Best.Updates;

/// <summary>
/// the daily background check : wait the first check delay (so the server is fully up), then look for an update every
/// check-every interval off the injected clock. a failed check is logged, not fatal : the loop runs again at the next interval.
/// </summary>
public sealed class UpdateCheckWorker : BackgroundService
{
    private readonly UpdateService updates;
    private readonly TimeProvider time;
    private readonly ILogger<UpdateCheckWorker>? logger;

    public UpdateCheckWorker(UpdateService updates, TimeProvider time, ILogger<UpdateCheckWorker>? logger = null)
    {
        this.updates = updates;
        this.time = time;
        this.logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        try
        {
            // runs outside the per-check try, so an exception here other than cancellation ends
            // the worker instead of being retried.
            await updates.InitializeAsync();
            // the delays go through the injected TimeProvider, so a test clock can advance them ;
            // a stop during a wait throws OperationCanceledException, which the outer catch
            // swallows.
            await Task.Delay(updates.Options.FirstCheckDelay, time, stoppingToken);

            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    await updates.CheckNowAsync(stoppingToken);
                }
                catch (Exception ex) when (ex is not OperationCanceledException)
                {
                    logger?.LogWarning(ex, "The daily update check failed.");
                }

                // the interval counts from the end of the last check, so a slow check pushes later
                // checks back.
                await Task.Delay(updates.Options.CheckEvery, time, stoppingToken);
            }
        }
        catch (OperationCanceledException)
        {
        }
    }
}
