using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Best.Core.Hosting;

/// <summary>
/// The short code a person can read out when something goes wrong, so a report can be found in the log
/// without a screenshot of a red error screen.
/// </summary>
/// <remarks>
/// Characters people misread are left out - there is no I, O, 0 or 1 in the alphabet - because this is
/// read back over the phone more often than it is copied. The date up front means a report dated last
/// week points at last week's file, not at one with the same random part.
/// </remarks>
public static partial class ErrorReference
{
    public const string ItemKey = "best:error-reference";

    /// <summary>The alphabet of the six random characters after the date.</summary>
    private const string Letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

    /// <summary>
    /// Weak keys: an entry goes away with its exception, so the table does not keep failures alive.
    /// </summary>
    private static readonly ConditionalWeakTable<Exception, string> Given = new();

    public static string New(DateTime? now = default)
    {
        // Six bytes give six characters. 256 is a multiple of 32, so b % 32 picks every letter
        // equally often.
        byte[] bytes = RandomNumberGenerator.GetBytes(6);
        string random = new(
            bytes.Select(b => Letters[b % Letters.Length]).ToArray());

        // Local date by default; for example "ERR-20250301-K7QMZ3" for a failure on 1 March 2025
        // with that random part.
        return $"ERR-{now ?? DateTime.Now:yyyyMMdd}-{random}";
    }

    /// <summary>
    /// The reference for an exception - the same one every time it turns up, so a failure seen twice in
    /// support is the same line in the log.
    /// </summary>
    /// <remarks>
    /// Held against the exception itself: some failures (an unobserved task, a crash at the end of a
    /// run) have no request for anywhere else to keep it, and deriving the reference again would give
    /// the page and the log two different codes for one failure.
    /// </remarks>
    public static (string Reference, bool New) For(Exception exception)
    {
        if (Given.TryGetValue(exception, out string? reference))
        {
            return (reference, false);
        }

        reference = New();
        // AddOrUpdate instead of Add: if two threads race on the same exception, the later
        // reference wins rather than throwing.
        Given.AddOrUpdate(exception, reference);

        return (reference, true);
    }

    /// <summary>
    /// Whether a string has the shape of one of ours - a path or a URL is built from it, so nothing
    /// that does not look like the generator's output is passed any further.
    /// </summary>
    public static bool IsValid(string? reference)
        => reference is not null && Shape().IsMatch(reference);

    /// <summary>
    /// Must stay in step with Letters and the format in New, or valid references are rejected and
    /// their screenshots refused.
    /// </summary>
    [GeneratedRegex("^ERR-[0-9]{8}-[A-Z2-9]{6}$")]
    private static partial Regex Shape();
}

/// <summary>
/// Keeps a screenshot of what the user saw, next to the log line, so the reference is enough to start
/// from.
/// </summary>
/// <remarks>
/// The screenshot is kept logs-shaped: under the installation folder (so it goes with a backup), for the
/// current company when there is one, and in a folder of its own - so a tool that walks the log tree and
/// reads every line as JSON does not trip over binary files in it.
/// </remarks>
public static class ErrorScreenshots
{
    /// <summary>The largest picture taken - a full-browser screenshot at a typical window size is well under this.</summary>
    public const int MaxBytes = 4 * 1024 * 1024;

    /// <summary>
    /// The date in the folder is when it is stored, not the date inside the reference, so a report
    /// saved just after midnight lands in the next day's folder.
    /// </summary>
    public static string PathFor(string dataFolderName, string reference, DateTime? now = default)
        => AppDataPaths.CombineForTenant(
            dataFolderName,
            "logs",
            "screenshots",
            (now ?? DateTime.Now).ToString("yyyyMMdd"),
            $"{reference}.png");

    /// <summary>What is wrong with a report of one, or <c>null</c> when it is acceptable - checked without touching the disk.</summary>
    public static string? Problem(string reference, byte[] picture)
    {
        if (!ErrorReference.IsValid(reference))
        {
            return "Not an error reference.";
        }

        // An empty picture is refused along with an oversized one, so no zero-byte .png is
        // written.
        if (picture.Length is 0 or > MaxBytes)
        {
            return "The screenshot is empty or too large.";
        }

        // The file is stored under a .png name, so only what starts with the PNG signature is kept.
        // 89 50 4E 47.
        return picture.AsSpan().StartsWith(new byte[] { 0x89, 0x50, 0x4E, 0x47 })
            ? null
            : "Only a PNG screenshot is kept.";
    }
}
