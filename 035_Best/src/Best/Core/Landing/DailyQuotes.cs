namespace Best.Core.Landing;

/// <summary>
/// Building-and-finance quotes for the landing page's quote-of-the-day banner.
/// The quote depends only on the calendar date: every page that renders the
/// banner shows the same quote on a given day, and restarts or redeploys do not
/// change it. Picking one needs no live source and no network - the whole
/// selection is pure date arithmetic.
/// </summary>
public static class DailyQuotes
{
    /// <summary>
    /// The quote bank. A date maps to <c>All[DayNumber % All.Count]</c>, so adding,
    /// reordering or removing an entry changes which quote a given day shows.
    /// Kept as a single flat list.
    /// </summary>
    public static readonly IReadOnlyList<string> All = new[]
    {
        "A good plan today beats a rushed fix tomorrow.",
        "Measure twice, estimate once, build with confidence.",
        "Every finished project began as a single entry made on time.",
        "Clear numbers make calm decisions.",
        "Small savings, repeated daily, build big margins.",
        "A tidy site, a tidy book and a tidy mind finish early.",
        "Record it today and you will not have to remember it tomorrow.",
        "Strong foundations are never seen, and always felt.",
        "Teams that share information share success.",
        "The best time to raise an invoice is the day the work is done.",
        "Waste hides where nobody is counting.",
        "Progress is a bar that fills one stage at a time.",
        "Good habits make ordinary days productive.",
        "Say what you will deliver, then deliver what you said.",
        "Quality is remembered long after the price is forgotten.",
        "Track the small costs; the big ones will follow the same discipline.",
        "A project well begun is half billed.",
        "Respect the schedule and the schedule will respect your reputation.",
        "Ask early, correct early, finish early.",
        "Your customer's trust is the most valuable asset on the books.",
        "Be thorough in the plan and flexible in the work.",
        "What gets reviewed gets better.",
        "Pay people on time and good people stay on time.",
        "Today's tidy record is next year's easy audit.",
        "Courage is starting the difficult task first.",
        "Learn from the last project before you quote the next one.",
        "Steady effort lays more bricks than occasional heroics.",
        "A fair estimate keeps both sides smiling at the end.",
        "Finish what is in front of you, then look up for the next step.",
        "Great buildings and great businesses are made of many careful days.",
        "Begin where you are, use what you have, keep going.",
    };

    /// <summary>
    /// The quote for <paramref name="day"/>. The pure, clock-free core of the banner:
    /// date in and text out.
    /// </summary>
    public static string For(DateOnly day) => All[day.DayNumber % All.Count];

    /// <summary>
    /// Today's quote, asked of the given clock's local time, or of
    /// <see cref="TimeProvider.System"/> when none is given.
    /// </summary>
    public static string Today(TimeProvider? clock = null) =>
        For(DateOnly.FromDateTime((clock ?? TimeProvider.System).GetLocalNow().DateTime));
}
