using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;

namespace Best.Core.Branding;

/// <summary>
/// Adds a content-version query string to a wwwroot URL — <c>/img/bh.png</c>
/// becomes <c>/img/bh.png?v=&lt;hash-of-the-file&gt;</c>.
///
/// Why this exists: branding.json points logoUrl / markUrl at wwwroot FILES,
/// so swapping a logo is one file replace plus one config change. But such
/// files may be cached for a long time, so a brand change at the same path
/// would reach nobody. A content-hash query string makes the cached entry a
/// DIFFERENT URL: replace the file, re-run configure, done.
/// </summary>
public static class AssetStamp
{
    /// <summary>
    /// The URL with its content stamp — or the URL untouched when it already
    /// carries a query string, points outside the host (anything with a
    /// scheme, or a data: URL), there is no web root, or the file is gone.
    /// </summary>
    public static string For(IServiceProvider services, string? url)
    {
        // URLs that already have a query, have a scheme, or are data: URLs come back unchanged,
        // because adding ?v= to them would either break them or have no effect.
        if (string.IsNullOrWhiteSpace(url) || url!.Contains('?') || url.Contains("://", StringComparison.Ordinal)
            || url!.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
        {
            return url!;
        }
        IWebHostEnvironment? env = services.GetService<IWebHostEnvironment>();
        IFileProvider? files = env?.WebRootFileProvider;
        if (files == null)
        {
            return url!;                          // host not web (a console tool) — nothing to hash
        }
        // The web root is part of the key, so two hosts in one process with different wwwroot
        // folders don't share stamps.
        string key = (env!.WebRootPath ?? string.Empty) + "|" + url!;
        // Each result is kept until Clear, including the unstamped result for a missing file.
        // Under concurrent calls the factory may run more than once, but every run gives the same
        // value for the same file.
        return Stamped.GetOrAdd(key, _ =>
        {
            // The file provider takes paths relative to wwwroot, so the leading slash is removed.
            IFileInfo info = files.GetFileInfo(url!.TrimStart('/'));
            if (!info.Exists || info.IsDirectory)
            {
                return url!;
            }
            using Stream stream = info.CreateReadStream();
            byte[] hash = SHA256.HashData(stream);
            // Only the first 4 hash bytes are kept, which gives 8 lowercase hex characters, for
            // example "?v=1a2b3c4d".
            return url + "?v=" + Convert.ToHexString(hash, 0, 4).ToLowerInvariant();
        });
    }

    /// <summary>Forget stamped values, so a replaced image behind an identical
    /// URL is hashed again rather than keeping the old stamp forever.</summary>
    public static void Clear() => Stamped.Clear();

    /// <summary>
    /// Keys ignore case, so "/IMG/a.png" and "/img/a.png" share one stamp.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> Stamped = new(StringComparer.OrdinalIgnoreCase);
}
