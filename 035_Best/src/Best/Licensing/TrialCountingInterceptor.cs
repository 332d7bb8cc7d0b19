/*
 * Counts, per save, the added entities whose type is listed in LicenseOptions.TrialCountedEntities
 * and reports them to LicenseService as trial transactions. The count is taken in SavingChanges,
 * while the entries are still Added. It is kept per DbContext until SavedChanges reports it; if
 * the save fails, it is thrown away instead. UseTrialCounting attaches the interceptor to a
 * context's options only when the service provider has one registered.
 */
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Best.Licensing;

// Counts added entities of the trial-counted types as trial transactions. Attach with UseTrialCounting.
public sealed class TrialCountingInterceptor : SaveChangesInterceptor
{
    private readonly IServiceProvider services;

    private readonly LicenseOptions options;

    /// <summary>
    /// Keyed weakly by context, so a pending count never keeps a context alive; StrongBox holds the
    /// int as a reference value.
    /// </summary>
    private readonly ConditionalWeakTable<DbContext, StrongBox<int>> pending = new();

    public TrialCountingInterceptor(IServiceProvider services, LicenseOptions options)
    {
        this.services = services;
        this.options = options;
    }

    public override InterceptionResult<int> SavingChanges(DbContextEventData eventData, InterceptionResult<int> result)
    {
        // The result is returned unchanged, so counting never alters or stops the save.
        this.Count(eventData.Context);
        return result;
    }

    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(
        DbContextEventData eventData,
        InterceptionResult<int> result,
        CancellationToken cancellationToken = default)
    {
        this.Count(eventData.Context);
        return new ValueTask<InterceptionResult<int>>(result);
    }

    public override int SavedChanges(SaveChangesCompletedEventData eventData, int result)
    {
        int added = this.Take(eventData.Context);
        if (added > 0)
        {
            // The synchronous path runs the async recording on the thread pool and blocks until it
            // finishes; the save has already completed at this point.
            Task.Run(() => this.RecordAsync(added)).GetAwaiter().GetResult();
        }

        return result;
    }

    public override async ValueTask<int> SavedChangesAsync(
        SaveChangesCompletedEventData eventData,
        int result,
        CancellationToken cancellationToken = default)
    {
        int added = this.Take(eventData.Context);
        if (added > 0)
        {
            await this.RecordAsync(added);
        }

        return result;
    }

    /// <summary>
    /// A failed save drops its pending count, so it is not reported by a later successful save.
    /// </summary>
    public override void SaveChangesFailed(DbContextErrorEventData eventData) => this.Take(eventData.Context);

    public override Task SaveChangesFailedAsync(DbContextErrorEventData eventData, CancellationToken cancellationToken = default)
    {
        this.Take(eventData.Context);
        return Task.CompletedTask;
    }

    private void Count(DbContext? context)
    {
        if (context is null || this.options.TrialCountedEntities.Count == 0)
        {
            return;
        }

        // Counted before saving because after a successful save the Added entries are no longer
        // Added; IsInstanceOfType also counts subclasses of a listed type.
        int added = context.ChangeTracker.Entries()
            .Count(e => e.State == EntityState.Added
                && this.options.TrialCountedEntities.Any(type => type.IsInstanceOfType(e.Entity)));
        // Overwrites any count left on the same context, so only the current save's count is
        // pending.
        this.pending.AddOrUpdate(context, new StrongBox<int>(added));
    }

    private int Take(DbContext? context)
    {
        if (context is null || !this.pending.TryGetValue(context, out StrongBox<int>? box))
        {
            return 0;
        }

        // Removed so each count is reported at most once.
        this.pending.Remove(context);
        return box.Value;
    }

    private async Task RecordAsync(int added)
    {
        // Failures are logged as a warning and swallowed, so the completed save still returns its
        // result; without a registered LicenseService nothing is recorded.
        try
        {
            LicenseService? service = this.services.GetService<LicenseService>();
            if (service is not null)
            {
                await service.RecordTrialTransactionsAsync(added);
            }
        }
        catch (Exception ex)
        {
            ILoggerFactory? factory = this.services.GetService<ILoggerFactory>();
            factory?.CreateLogger<TrialCountingInterceptor>().LogWarning(ex, "{Count} trial transaction(s) could not be counted.", added);
        }
    }
}

public static class TrialCountingExtensions
{
    // Counts transactions for the trial when the interceptor is registered; otherwise returns the builder unchanged.
    public static DbContextOptionsBuilder UseTrialCounting(this DbContextOptionsBuilder builder, IServiceProvider services)
    {
        TrialCountingInterceptor? interceptor = services.GetService<TrialCountingInterceptor>();
        return interceptor is null ? builder : builder.AddInterceptors(interceptor);
    }
}
