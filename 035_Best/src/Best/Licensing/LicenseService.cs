using Best.Core.Branding;
using Best.Core.Campaigns;
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace Best.Licensing;

public sealed class LicenseService
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly IMachineIdProvider machine;
    private readonly LicenseOptions options;
    private readonly TimeProvider time;
    private readonly TrialService? trial;
    private readonly IAmcReminderStore? amcReminders;
    private readonly ServiceNotices? notices;
    private readonly AppBranding? branding;
    private readonly CampaignOfferService? campaign;

    /// <summary>Key of the notice posted to the SuperAdmins, at most once a day, while the trial is in its last days.</summary>
    public const string TrialEndingNoticeKey = "trial-ending";

    private DateOnly? trialNoticeDay;
    private readonly ILicenseKeyStore[] stores;
    private readonly ILicenseSurrenderStore[] surrenders;
    private readonly SemaphoreSlim writeLock = new(1, 1);
    private volatile LicenseState? cached;
    private volatile bool copiesSaved;
    private volatile bool trialEnded;

    public LicenseService(
        IDbContextFactory<CoreDbContext> dbFactory,
        IMachineIdProvider machine,
        LicenseOptions options,
        TimeProvider time,
        TrialService? trial = null,
        IEnumerable<ILicenseKeyStore>? keyStores = null,
        IAmcReminderStore? amcReminders = null,
        IEnumerable<ILicenseSurrenderStore>? surrenderStores = null,
        ServiceNotices? notices = null,
        AppBranding? branding = null,
        CampaignOfferService? campaign = null)
    {
        this.dbFactory = dbFactory;
        this.machine = machine;
        this.options = options;
        this.time = time;
        this.trial = trial;
        this.amcReminders = amcReminders;
        this.notices = notices;
        this.branding = branding;
        this.campaign = campaign;
        surrenders = surrenderStores?.ToArray() ?? [];
        stores = keyStores?.ToArray() ?? [];
    }

    /// <summary>The machine id shown to the customer. Returns "UNAVAILABLE" instead of throwing when the id
    /// cannot be determined.</summary>
    public string MachineId
    {
        get
        {
            // Any failure to get the machine id becomes "UNAVAILABLE". Verifying a key against
            // this value is expected to fail for a machine-bound key.
            try { return machine.GetMachineId(options.ProductCode); }
            catch (Exception) { return "UNAVAILABLE"; }
        }
    }
    public string ProductCode => options.ProductCode;
    public bool Enforce => options.Enforce;

    public DateOnly Today => DateOnly.FromDateTime(time.GetLocalNow().DateTime);

    public void Invalidate() => cached = null;

    public event Action? Changed;

    /// <summary>The whole answer, trial included. The license part is cached.</summary>
    public async Task<LicenseState> GetStateAsync()
    {
        var (state, verified) = await ReadLicenseAsync();

        // A licensed copy ends the trial; a key that could not be checked must not open the trial.
        if (state.IsLicensed)
        {
            await EndTrialOnceAsync();
            return state;
        }
        // An unverified read means the database failed. Opening the trial then could grant a trial
        // to a copy that is actually licensed or surrendered.
        if (!verified || options.TrialEnabled is false || trial is null) return state;

        try
        {
            var record = await trial.GetAsync(create: true);
            // A surrendered copy counts as having ended its trial at the surrender moment, even if
            // the trial record itself was never marked ended. Otherwise moving the license away
            // would reopen the trial.
            if (record is not null && record.EndedUtc is null && state.Surrendered is { } surrenderedNow)
                record = record with { EndedUtc = surrenderedNow.SurrenderedUtc.UtcDateTime };
            if (record is null) return state;
            var info = TrialInfo.Evaluate(record, options.TrialDays, options.TrialTransactions, time.GetUtcNow().UtcDateTime);
            // trial is already known to be non-null at this point, because the check above
            // returned when it was null.
            if (info.Ended) trial?.NoteRunOut();

            await PostTrialEndingNoticeAsync(info);
            return state with { Trial = info };
        }
        catch (Exception ex) when (ex is Microsoft.EntityFrameworkCore.DbUpdateException or InvalidOperationException or Microsoft.Data.SqlClient.SqlException)
        {
            return state;
        }
    }

    /// <summary>One message a day during the trial's last days, posted to the service notices for the SuperAdmins.</summary>
    private async Task PostTrialEndingNoticeAsync(TrialInfo info)
    {
        if (notices is null || !info.IsLastDays || info.DaysLeft is not { } days) return;

        var today = DateOnly.FromDateTime(time.GetLocalNow().DateTime);
        // The day is held in memory only, so after a restart the notice can be posted a second
        // time on the same day.
        if (trialNoticeDay == today) return;
        trialNoticeDay = today;

        string? offer = null;
        if (campaign is not null)
        {
            try { await campaign.GetAsync(); offer = campaign.ActiveOfferText; }
            catch (Exception) { }
        }

        // With days = 1 the text reads "1 day"; with 3 it reads "3 days".
        var dayWord = days == 1 ? "1 day" : days + " days";
        var message = "Trial ends in " + dayWord + " - " + (string.IsNullOrEmpty(offer) ? "get a license to keep using the app" : "buy now: " + offer);
        try { notices.Post("Trial ending", message, branding?.Name ?? options.ProductCode, "SuperAdmin", TrialEndingNoticeKey, "/license"); }
        catch (Exception) { }
    }

    /// <summary>A short code computed from the installed key and today's UTC date, for verifying the customer
    /// with support.</summary>
    public async Task<string?> GetSupportPinAsync()
    {
        var current = await ReadLicenseAsync();
        if (!current.State.IsLicensed) return null;
        try
        {
            await using var db = await dbFactory.CreateDbContextAsync();
            // The database key comes first. The stores are used only when no row exists. Store
            // read errors count as no key, so one bad store does not hide a later good one.
            var key = await db.AppLicenses.OrderByDescending(l => l.Id)
                          .Select(l => (string?)l.Key).FirstOrDefaultAsync()
                      ?? stores.Select(s => { try { return s.Read(); } catch (Exception) { return null; } })
                               .FirstOrDefault(k => !string.IsNullOrWhiteSpace(k));
            return string.IsNullOrWhiteSpace(key) ? null : SupportPin.Compute(key, DateOnly.FromDateTime(time.GetUtcNow().UtcDateTime));
        }
        catch (Exception ex) when (ex is Microsoft.EntityFrameworkCore.DbUpdateException or InvalidOperationException or Microsoft.Data.SqlClient.SqlException)
        { return null; }
    }

    /// <summary>
    /// The key check, in the database and then in the saved copies. The flag says whether the license could
    /// be read at all: when it could not, the trial must not be opened.
    /// </summary>
    private async Task<(LicenseState State, bool Verified)> ReadLicenseAsync()
    {
        // Once a state is cached it is returned as verified. Only a database failure returns
        // false, and that result is never cached, so the next call reads again.
        if (cached is not null) return (cached, true);

        var machineId = MachineId;
        LicenseState state;
        try
        {
            await using var db = await dbFactory.CreateDbContextAsync();
            var record = await db.AppLicenses.AsNoTracking().OrderByDescending(l => l.Id).FirstOrDefaultAsync();
            var verdict = record is null ? null : LicenseKey.Verify(record.Key, options.PublicKey, options.ProductCode, machineId);

            // A surrendered key is treated as failing verification even when its signature checks
            // out. This turns it into an ordinary invalid record and sends it into the restore
            // path below.
            var surrendered = Surrendered();
            if (record is not null)
                if (FindSurrendered(surrendered, record.Key) is { } moved)
                    verdict = new LicenseVerification(null, LicenseFailure.BadSignature, SurrenderedMessage(moved));

            if (verdict is not null && verdict.IsValid)
            {
                state = new LicenseState(true, machineId, verdict.Payload,
                    ActivatedUtc: record!.ActivatedUtc, ActivatedBy: record.ActivatedBy);
                SaveCopies(record.Key);
            }
            // A database without a working key is rebuilt from a saved copy of a key that still checks out.
            else if (await RestoreFromCopiesAsync(db, machineId) is { } restored)
            {
                state = restored;
            }
            else if (record is null)
            {
                var message = surrendered.Count == 0 ? "This copy has not been activated." : SurrenderedMessage(surrendered[^1]);
                state = new LicenseState(false, machineId, null, message);
            }
            else
            {
                state = new LicenseState(false, machineId, verdict!.Payload, verdict.Message,
                    ActivatedUtc: record.ActivatedUtc, ActivatedBy: record.ActivatedBy);
            }

            // The copy was moved by "Move license to another computer": tell the screen so it can show the
            // surrender code again, whichever message applies.
            if (!state.IsLicensed && surrendered.Count > 0)
                state = state with { Surrendered = surrendered[^1] };
        }
        catch (Exception ex) when (ex is Microsoft.EntityFrameworkCore.DbUpdateException or InvalidOperationException or Microsoft.Data.SqlClient.SqlException)
        {
            return (new LicenseState(false, machineId, null, "The license could not be read from the database."), false);
        }

        cached = state;
        return (state, true);
    }

    /// <summary>Copy the active key into every key store that does not have it yet.</summary>
    private void SaveCopies(string key, bool force = false)
    {
        // Writing happens only once per process unless forced. A store failure is swallowed, and
        // the flag is still set afterwards, so a failed store is not retried until the next forced
        // save.
        if (copiesSaved && !force) return;
        foreach (var store in stores)
        {
            try { if (store.Read() != key) store.Write(key); }
            catch (Exception) { }
        }
        copiesSaved = true;
    }

    /// <summary>No working database record: rebuild it from the first key copy that verifies now.</summary>
    private async Task<LicenseState?> RestoreFromCopiesAsync(CoreDbContext db, string machineId)
    {
        var surrendered = Surrendered();
        foreach (var store in stores)
        {
            string? key;
            try { key = store.Read(); }
            catch (Exception) { continue; }
            if (string.IsNullOrWhiteSpace(key)) continue;
            if (FindSurrendered(surrendered, key) is not null) continue;

            var verdict = LicenseKey.Verify(key, options.PublicKey, options.ProductCode, machineId);
            if (!verdict.IsValid) continue;

            var activated = DateTime.UtcNow;
            var by = "restored from the saved key (" + store.Name + ")";
            // Every existing row is removed, so the table holds exactly one license afterwards.
            // Readers elsewhere take the highest Id and expect it to be the one that applies.
            db.AppLicenses.RemoveRange(await db.AppLicenses.ToListAsync());
            db.AppLicenses.Add(new AppLicense { Key = LicenseKey.Normalize(key), ActivatedUtc = activated, ActivatedBy = by });
            await db.SaveChangesAsync();
            // force bypasses the once-per-process flag. The other stores may hold the lost key or
            // nothing, and they have to be rewritten.
            SaveCopies(LicenseKey.Normalize(key), force: true);
            return new LicenseState(true, machineId, verdict.Payload, ActivatedUtc: activated, ActivatedBy: by);
        }
        return null;
    }

    /// <summary>
    /// Ends the trial once a valid key is active. A failure is retried on the next read.
    /// </summary>
    private async Task EndTrialOnceAsync()
    {
        // trialEnded is set only after EndAsync succeeds, so a failure is tried again on the next
        // licensed read.
        if (trialEnded || trial is null || options.TrialEnabled is false) return;
        try
        {
            await trial.EndAsync();
            trialEnded = true;
        }
        catch (Exception)
        {
            // Tried again on the next read.
        }
    }

    /// <summary>Counts saved transactions against the trial while it is active.</summary>
    public async Task RecordTrialTransactionsAsync(int count)
    {
        if (count <= 0 || trial is null || options.TrialEnabled is false) return;
        var state = await GetStateAsync();
        // Transactions are counted only while the trial is active. A licensed, ended or unread
        // state adds nothing.
        if (state.Trial.Active) await trial.AddTransactionsAsync(count);
    }

    /// <summary>Whether the AMC reminder is shown: all day once it has been shown, and again a week after it
    /// was last shown; never on the day it was closed.</summary>
    public bool AmcReminderDue(AmcStatus amc)
    {
        if (!amc.NeedsAttention) return false;
        if (amcReminders is null) return true;
        var today = Today;
        var (lastSeen, dontShowUntil) = amcReminders.Read();
        // The "don't show" day only ever matches today, so closing the reminder silences it for
        // that day alone. After that, the week-long pause comes from the last-seen day that
        // CloseAmcReminder also sets to today.
        if (dontShowUntil == today) return false;
        if (lastSeen == today) return true;
        // The check runs again when a week has passed, when nothing was seen yet, or when the
        // stored day lies in the future (the clock went back). Recording today marks the reminder
        // as shown for the rest of the day. A gap of 1 to 6 days stays quiet.
        if (lastSeen is null || today.DayNumber - lastSeen.Value.DayNumber >= 7 || lastSeen > today)
        {
            amcReminders.Write(today, dontShowUntil);
            return true;
        }
        return false;
    }

    /// <summary>"Don't show again": the AMC reminder stays quiet today and until a week has passed.</summary>
    public void CloseAmcReminder()
    {
        if (amcReminders is null) return;
        var today = Today;
        amcReminders.Write(today, today);
        Changed?.Invoke();
    }
    public AmcStatus GetAmc(LicenseState state) => AmcStatus.Evaluate(state.Payload ?? new LicensePayload(), Today);

    /// <summary>
    /// Store a new key, replacing the old one. It must verify against this copy of the app and this computer.
    /// </summary>
    public async Task<ActivationResult> ActivateAsync(string key, string activatedBy)
    {
        var verdict = LicenseKey.Verify(key, options.PublicKey, options.ProductCode, MachineId);
        if (!verdict.IsValid)
            return new ActivationResult(false, verdict.Message);

        if (FindSurrendered(Surrendered(), key) is { } moved)
            return new ActivationResult(false, SurrenderedMessage(moved) + " Ask customer support for a new license key for this computer.");

        // The key was verified before taking the lock, and it is verified again against the
        // current row inside the lock. This keeps two activations from interleaving their
        // remove-and-add.
        await writeLock.WaitAsync();
        try
        {
            await using var db = await dbFactory.CreateDbContextAsync();
            var current = await db.AppLicenses.OrderByDescending(l => l.Id).FirstOrDefaultAsync();
            if (current is not null)
            {
                var currentVerdict = LicenseKey.Verify(current.Key, options.PublicKey, options.ProductCode, MachineId);
                // An older key never replaces a valid newer one. An invalid current key can always
                // be replaced, whatever its issue date.
                if (currentVerdict.IsValid && currentVerdict.Payload!.IssuedUtc > verdict.Payload!.IssuedUtc)
                    return new ActivationResult(false, "A newer license key is already installed; this older one was not used.");
            }

            db.AppLicenses.RemoveRange(await db.AppLicenses.ToListAsync());
            db.AppLicenses.Add(new AppLicense
            {
                Key = LicenseKey.Normalize(key),
                ActivatedUtc = DateTime.UtcNow,
                ActivatedBy = activatedBy
            });
            await db.SaveChangesAsync();
        }
        finally
        {
            writeLock.Release();
            // Invalidate runs in finally, so even a failed save does not leave a stale cached
            // state behind.
            Invalidate();
        }

        SaveCopies(LicenseKey.Normalize(key), force: true);
        // Reloading after a success repopulates the cache and ends the trial, because a licensed
        // state calls EndTrialOnceAsync.
        await GetStateAsync();
        Changed?.Invoke();

        var customer = verdict.Payload!.Customer;
        return new ActivationResult(true, string.IsNullOrWhiteSpace(customer)
            ? "The license key is activated."
            : "The license key is activated for " + customer + ".");
    }

    /// <summary>Give up this license so the key can be used on another computer.</summary>
    public async Task<SurrenderResult> SurrenderAsync(string by)
    {
        await writeLock.WaitAsync();
        try
        {
            await using var db = await dbFactory.CreateDbContextAsync();
            var current = await db.AppLicenses.OrderByDescending(l => l.Id).FirstOrDefaultAsync();
            var verdict = current is null ? null : LicenseKey.Verify(current.Key, options.PublicKey, options.ProductCode, MachineId);
            // A key that is already surrendered cannot be surrendered a second time. This keeps
            // each fingerprint to a single recorded code.
            if (current is null || verdict is null || !verdict.IsValid || FindSurrendered(Surrendered(), current.Key) is not null)
                return new SurrenderResult(false, "There is no active license on this computer to move.", null);

            var key = LicenseKey.Normalize(current.Key);
            var payload = verdict.Payload!;
            var now = time.GetUtcNow();
            var code = SurrenderCode.Create(key, payload, now);
            // The recorded moment is truncated to whole seconds.
            var record = new SurrenderedKey
            {
                Fingerprint = SurrenderCode.Fingerprint(key),
                Code = code,
                Customer = payload.Customer,
                MachineId = payload.MachineId,
                KeyIssuedUtc = payload.IssuedUtc,
                SurrenderedUtc = DateTimeOffset.FromUnixTimeSeconds(now.ToUnixTimeSeconds()),
                By = by
            };

            // Every surrender store gets the updated list; at least one of them must take it.
            var all = Surrendered().Where(s => s.Fingerprint != record.Fingerprint).Append(record).ToList();
            var saved = 0;
            foreach (var store in surrenders)
            {
                try { store.Write(all); saved++; }
                catch (Exception) { }
            }
            // When no surrender store is configured at all, the move still goes ahead with nothing
            // recorded. It is refused only when stores exist and every one of them failed.
            if (surrenders.Length > 0 && saved == 0)
                return new SurrenderResult(false, "The license could not be moved: this computer could not record it (no rights to the data folder or registry).", null);

            // The license is deleted only after the surrender has been recorded. If recording
            // fails first, the copy keeps its license and no code is handed out.
            db.AppLicenses.RemoveRange(await db.AppLicenses.ToListAsync());
            await db.SaveChangesAsync();

            foreach (var store in stores)
                try { store.Clear(); }
                catch (Exception) { }
            // The stores were just cleared, so the next valid key has to be written to all of them
            // again.
            copiesSaved = false;

            if (trial is not null)
                try { await trial.EndAsync(createIfMissing: true); } catch (Exception) { }

            return new SurrenderResult(true,
                "The license was surrendered on this computer. Send the surrender code and the NEW computer's id to customer support.",
                code);
        }
        finally
        {
            writeLock.Release();
            Invalidate();
            Changed?.Invoke();
        }
    }

    /// <summary>Every license this computer has given up, across all surrender stores — oldest first.</summary>
    public IReadOnlyList<SurrenderedKey> Surrendered()
    {
        // Fingerprints are compared case-insensitively. When several stores hold the same key, the
        // first store's record wins.
        var all = new Dictionary<string, SurrenderedKey>(StringComparer.OrdinalIgnoreCase);
        foreach (var store in surrenders)
        {
            try
            {
                foreach (var record in store.Read())
                    if (!string.IsNullOrWhiteSpace(record.Fingerprint)) all.TryAdd(record.Fingerprint, record);
            }
            catch (Exception) { }
        }
        // Sorted by the surrender time, so [^1] elsewhere gives the most recent surrender.
        return all.Values.OrderBy(s => s.SurrenderedUtc).ToList();
    }

    private static SurrenderedKey? FindSurrendered(IReadOnlyList<SurrenderedKey> given, string? key)
    {
        if (given.Count == 0 || string.IsNullOrWhiteSpace(key)) return null;
        var fingerprint = SurrenderCode.Fingerprint(key);
        return given.FirstOrDefault(s => string.Equals(s.Fingerprint, fingerprint, StringComparison.OrdinalIgnoreCase));
    }

    private static string SurrenderedMessage(SurrenderedKey given) =>
        $"This license key was moved to another computer on {given.SurrenderedUtc.ToLocalTime():dd MMM yyyy} and cannot be used here again.";

    /// <summary>The per-visit on-call balance of the installed AMC: visits already recorded in its term against
    /// the visits the AMC includes. Needs a current license — without one, or with an AMC that includes no
    /// allotment, no visit can be recorded.</summary>
    public async Task<OnCallSummary> GetOnCallAsync()
    {
        var state = await GetStateAsync();
        // A payload can exist on an unlicensed state, for example when a key is present but
        // invalid or expired. Without a payload there are no counts at all.
        if (state.Payload is not { } payload) return new OnCallSummary(0, 0, 0, false, "There is no license.");

        var amc = GetAmc(state);
        if (amc.Start is null || amc.End is null)
            return new OnCallSummary(0, 0, 0, false, "This license has no AMC, so it includes no on-call visits.");

        await using var db = await dbFactory.CreateDbContextAsync();
        var used = await CountInTermAsync(db, amc.Start.Value, amc.End.Value);
        // Negative allotments are clamped to 0. remaining never goes below zero, even if more
        // visits were recorded than the AMC included.
        var included = Math.Max(0, payload.OnCallCalls);
        var remaining = Math.Max(0, included - used);
        var reason = amc.State == AmcState.NotStarted
            ? "The AMC term has not started yet."
            : amc.State == AmcState.Expired
                ? "The AMC term has ended - renew the AMC for more on-call visits."
                : remaining == 0
                    ? "All the on-call visits of this AMC term have been used."
                    : null;
        return new OnCallSummary(
            Allowed: included,
            Used: used,
            Remaining: remaining,
            CanRecord: reason is null,
            Reason: reason);
    }

    /// <summary>Spend one on-call visit of the current AMC term, with a short note about the visit.</summary>
    public async Task<ActivationResult> RecordOnCallAsync(string? note, string? recordedBy)
    {
        var trimmed = note?.Trim() ?? string.Empty;
        if (trimmed.Length == 0) return new ActivationResult(false, "Write a short note about the visit.");

        // The balance check and the insert happen under one lock, so two concurrent requests
        // cannot both spend the last visit. GetOnCallAsync takes no lock itself, so it does not
        // deadlock here.
        await writeLock.WaitAsync();
        try
        {
            var summary = await GetOnCallAsync();
            if (!summary.CanRecord) return new ActivationResult(false, summary.Reason ?? "No on-call visit can be recorded.");

            await using var db = await dbFactory.CreateDbContextAsync();
            db.OnCallVisits.Add(new OnCallVisit
            {
                UsedUtc = time.GetUtcNow().UtcDateTime,
                Note = trimmed.Length <= 500 ? trimmed : trimmed[..500],
                RecordedBy = recordedBy
            });
            await db.SaveChangesAsync();
            // The count is taken before the insert, so one is subtracted to report the balance
            // after this visit.
            return new ActivationResult(true, $"On-call visit recorded. {summary.Remaining - 1} remaining in this AMC term.");
        }
        finally
        {
            writeLock.Release();
        }
    }

    /// <summary>Every on-call visit recorded, newest first.</summary>
    public async Task<IReadOnlyList<OnCallVisit>> GetOnCallHistoryAsync()
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        return await db.OnCallVisits.AsNoTracking()
            .OrderByDescending(v => v.UsedUtc).ThenByDescending(v => v.Id)
            .ToListAsync();
    }

    /// <summary>True when the visit was recorded during the term of the current AMC — the only term its visits
    /// are counted against.</summary>
    public bool IsInCurrentTerm(LicenseState state, DateTime usedUtc)
    {
        var amc = GetAmc(state);
        if (amc.Start is not { } start || amc.End is not { } end) return false;
        var (from, to) = TermBounds(start, end);
        return usedUtc >= from && usedUtc < to;
    }

    /// <summary>Visits recorded during [<paramref name="start"/>, <paramref name="end"/>] — the date range of an
    /// AMC term, measured in the local time zone (a visit belongs to the term its local date falls in).</summary>
    private async Task<int> CountInTermAsync(CoreDbContext db, DateOnly start, DateOnly end)
    {
        // The bounds are half-open: a visit at exactly local midnight after the end day belongs to
        // the next term. With start 1 Apr and end 31 Mar of the next year at UTC+5:30, the range
        // runs from 31 Mar 18:30 UTC up to, but not including, 31 Mar 18:30 UTC a year later.
        var (from, to) = TermBounds(start, end);
        return await db.OnCallVisits.CountAsync(v => v.UsedUtc >= from && v.UsedUtc < to);
    }

    /// <summary>The UTC instants a visit's record date can fall within for [<paramref name="start"/>,
    /// <paramref name="end"/>]: local midnight on the start day up to local midnight after the end day.</summary>
    private (DateTime From, DateTime To) TermBounds(DateOnly start, DateOnly end) =>
        (LocalMidnightUtc(start), LocalMidnightUtc(end.AddDays(1)));

    /// <summary>
    /// Converts a local calendar date to the UTC instant of its local midnight, using the offset in
    /// force at that moment. Around a daylight-saving change the offset differs from day to day, so
    /// the bounds of a term are not always a whole number of 24-hour days apart.
    /// </summary>
    private DateTime LocalMidnightUtc(DateOnly date)
    {
        var local = date.ToDateTime(TimeOnly.MinValue);
        var offset = time.LocalTimeZone.GetUtcOffset(local);
        return new DateTimeOffset(local, offset).UtcDateTime;
    }
}
