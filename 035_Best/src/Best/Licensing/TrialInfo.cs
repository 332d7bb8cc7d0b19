/*
 * Holds a trial's state and builds the warnings and messages shown for it. Evaluate derives that
 * state from a TrialRecord, the configured day and transaction limits and the current time.
 */
namespace Best.Licensing;

// Read-only trial state.
public readonly record struct TrialInfo(
    bool IsTrial,
    bool Active,
    DateTime StartedUtc,
    DateTime EndsUtc,
    int? TrialDays,
    int? DaysLeft,
    long TransactionsUsed,
    int? TransactionLimit,
    TrialEndReason Reason)
{
    public const int WarnDays = 5;

    public const int WarnTransactions = 100;

    public const int LastDays = 2;

    public bool Ended => this.IsTrial && !this.Active;

    /// <summary>
    /// Never negative: a limit of 500 with 520 used gives 0; null when there is no transaction
    /// limit.
    /// </summary>
    public int? TransactionsLeft => this.TransactionLimit is int limit ? (int)Math.Max(0, limit - this.TransactionsUsed) : null;

    /// <summary>
    /// A null DaysLeft does not match the pattern, so trials without a day limit never enter their
    /// last days.
    /// </summary>
    public bool IsLastDays => this.Active && this.DaysLeft is <= LastDays;

    public bool IsWarning => this.Active
        && (this.DaysLeft is <= WarnDays || this.TransactionsLeft is <= WarnTransactions);

    public string Progress
    {
        get
        {
            var parts = new List<string>();
            if (this.DaysLeft is int days)
            {
                parts.Add(days == 1 ? "1 day left" : $"{days} days left");
            }

            if (this.TransactionLimit is int limit)
            {
                parts.Add($"{this.TransactionsUsed} of {limit} transactions used");
            }

            // Empty when neither limit is set, which leaves BannerText with nothing between
            // "Trial: " and the dash.
            return string.Join(", ", parts);
        }
    }

    public string BannerText => "Trial: " + this.Progress + " - activate a license.";

    public string EndedReason => this.Reason switch
    {
        TrialEndReason.Days => "the trial period is over.",
        TrialEndReason.Transactions => $"all {this.TransactionLimit} trial transactions have been used.",
        TrialEndReason.ClockRollback => "this computer's clock was set back.",
        TrialEndReason.Licensed => "a license was activated on this copy before.",
        _ => string.Empty,
    };

    public string EndedText => this.EndedReason.Length > 0
        ? "Your trial has ended: " + this.EndedReason
        : "Your trial has ended.";

    public static TrialInfo Evaluate(TrialRecord record, int? trialDays, int? transactionLimit, DateTime nowUtc)
    {
        // Zero or negative limits are treated as no limit.
        int? days = trialDays is > 0 ? trialDays : null;
        int? limit = transactionLimit is > 0 ? transactionLimit : null;
        // Without a day limit the end is DateTime.MaxValue, so the days check below can never end
        // the trial.
        DateTime endsUtc = days is int d ? record.StartedUtc.AddDays(d) : DateTime.MaxValue;
        // Rounded up: 4.2 days remaining shows 5; once past the end it stays at 0.
        int? daysLeft = days is null ? null : (int)Math.Max(0, Math.Ceiling((endsUtc - nowUtc).TotalDays));

        // The order sets precedence: an earlier license wins over a clock rollback, which wins
        // over running out of days, which wins over running out of transactions.
        TrialEndReason reason = TrialEndReason.None;
        if (record.EndedUtc is not null)
        {
            reason = TrialEndReason.Licensed;
        }
        else if (nowUtc < record.LastSeenUtc.AddDays(-1))
        {
            // Only a clock more than one day behind the last seen time counts, e.g. last seen on
            // the 5th at 10:00 and now on the 4th at 09:00.
            reason = TrialEndReason.ClockRollback;
        }
        else if (days is not null && nowUtc >= endsUtc)
        {
            reason = TrialEndReason.Days;
        }
        else if (limit is int cap && record.TransactionCount >= cap)
        {
            reason = TrialEndReason.Transactions;
        }

        // The trial is active only when no end reason applies.
        return new TrialInfo(true, reason == TrialEndReason.None, record.StartedUtc, endsUtc, days, daysLeft, record.TransactionCount, limit, reason);
    }
}
