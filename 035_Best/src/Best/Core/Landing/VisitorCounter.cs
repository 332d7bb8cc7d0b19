using System.Collections.Concurrent;
using Best.Core.Models;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Best.Core.Landing;

/// <summary>
/// Where the landing page's hit counter lives. <c>VisitorBase</c> is the starting figure; every visit
/// adds a little to today's figure on top of it.
/// </summary>
/// <remarks>
/// <para>
/// Writing to the database inside each visitor's request would put every visit on the database's
/// path. When a campaign sends many visitors at once, those writes pile up inside the requests.
/// </para>
/// <para>
/// The count is added up per day, so it is batched by the day. A visit is remembered in memory, by
/// the day it happened on, and the tally is written to the database once a minute - at most one write
/// per day, nothing on the request path. A crash loses only the last minute's hits, which a vanity
/// number does not mind.
/// </para>
/// </remarks>
public sealed class VisitorCounter : IHostedService, IDisposable
{
    /// <summary>How often the remembered hits are written down.</summary>
    public static readonly TimeSpan FlushEvery = TimeSpan.FromMinutes(1);

    private LandingPageService landing;
    private TimeProvider clock;
    private ILogger<VisitorCounter>? logger;

    /// <summary>The day each visit is counted under, and how many.</summary>
    private readonly ConcurrentDictionary<DateTime, long> pending = new();
    private readonly SemaphoreSlim flushing = new(1, 1);

    private Timer? timer;
    private CancellationTokenRegistration stopping;

    public VisitorCounter(LandingPageService landing, TimeProvider time, ILogger<VisitorCounter>? logger = null)
    {
        this.landing = landing;
        this.clock = time;
        this.logger = logger;
    }

    /// <summary>Which day a visit, in local time, is counted under.</summary>
    private DateTime Today
        => clock.GetLocalNow().Date;

    /// <summary>
    /// Counts a fresh visit, against today. Nothing waits on the database.
    /// </summary>
    public void Register()
        => pending.AddOrUpdate(Today, 1, static (_, n) => n + 1);

    /// <summary>The visits not yet written down, over every day.</summary>
    public long Pending
        => pending.Values.Sum();

    /// <summary>
    /// Today's figures: the total, and the visitors' share of it.
    /// </summary>
    /// <remarks>
    /// What is known to be there is <c>VisitorBase</c> plus everything written for today - plus the
    /// visits remembered here, because without them this would move a minute behind the count being
    /// shown.
    /// </remarks>
    public async Task<(long Total, long Visitors)> CountsAsync()
    {
        // The starting figure is read on every call, so a change to it shows at once and needs no
        // flush.
        LandingPage page = await landing.GetAsync();
        (long written, long writtenVisitors) = await landing.StoredHitsAsync(Today);
        // Zero when nothing is remembered for today; TryGetValue leaves the default in place.
        pending.TryGetValue(Today, out long remembered);

        return (page.VisitorBase + written + Pending, writtenVisitors + remembered);
    }

    /// <summary>
    /// Writes whatever has been accumulated since the last time - grouped by the day each visit
    /// happened on - to the database.
    /// </summary>
    /// <remarks>
    /// One write per day touched, so an ordinary minute is one write, and a burst that began just
    /// before midnight spreads over the two days it fell across. Every count accumulated up to when
    /// this takes the lock is written under the day it was counted on; a visit counted after that is
    /// left for the next pass. A flush that finds one already running leaves the batch where it is -
    /// the timer will try again in a minute.
    /// </remarks>
    public async Task FlushAsync()
    {
        // Try the lock without waiting, so the timer, the stopping hook and StopAsync never queue
        // up behind each other; whoever loses simply returns.
        if (pending.IsEmpty || !await flushing.WaitAsync(0))
        {
            return;
        }

        try
        {
            // A plain copy is built because the write must see a fixed set of days while new
            // visits keep landing in pending.
            var snapshot = new Dictionary<DateTime, long>();

            // The keys are copied to a list first, so a day added during the loop is left for the
            // next pass rather than racing the enumeration.
            foreach (DateTime day in pending.Keys.ToList())
            {
                // TryRemove takes the count and its key in one step: a visit registered after this
                // creates a fresh entry instead of being lost.
                if (pending.TryRemove(day, out long count) && count > 0)
                {
                    snapshot[day] = count;
                }
            }

            // Every key can vanish between the IsEmpty check and here, for example when a flush
            // before this one already took them.
            if (snapshot.Count == 0)
            {
                return;
            }

            try
            {
                // One call for the whole batch, so two days spanning midnight become two writes.
                await landing.AddHitsAsync(snapshot);
            }
            catch (Exception ex)
            {
                // Adding back instead of overwriting keeps any visits registered while the write
                // was failing; for example 40 put back onto 3 new ones gives 43.
                foreach ((DateTime day, long hits) in snapshot)
                {
                    // The ones counted in the meantime are there now; put the rest back, under the
                    // day they were counted on, to go again.
                    pending.AddOrUpdate(day, hits, (_, n) => n + hits);
                }

                // The warning is logged only; the timer's fire-and-forget call would otherwise
                // lose the exception.
                logger?.LogWarning(ex, "The visitor count could not be written; it is kept for the next try.");
            }
        }
        finally
        {
            // Released on every path, including the early return for an empty snapshot, or no
            // later flush could ever run.
            flushing.Release();
        }
    }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        // The first flush is one interval after start, not at once. The returned task is
        // discarded, which is why FlushAsync catches its own write failures.
        timer = new Timer(static state => _ = ((VisitorCounter)state!).FlushAsync(), this, FlushEvery, FlushEvery);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Writes whatever has been remembered down when the host starts stopping, instead of throwing up
    /// to a minute of visits away.
    /// </summary>
    /// <remarks>
    /// Make sure this runs before the writer behind the landing page is stopped.
    /// </remarks>
    public void FlushOnStopping(IHostApplicationLifetime lifetime)
        => stopping = lifetime.ApplicationStopping.Register(() => FlushAsync().GetAwaiter().GetResult());

    public async Task StopAsync(CancellationToken cancellationToken)
    {
        // The timer is stopped first, so a tick cannot start a flush during the final one; the
        // final flush would skip its work if a tick's flush still held the lock.
        timer?.Change(Timeout.Infinite, Timeout.Infinite);
        await FlushAsync();
    }

    public void Dispose()
    {
        // Disposing a default registration does nothing, so this holds when FlushOnStopping was
        // never called.
        stopping.Dispose();
        timer?.Dispose();
    }
}
