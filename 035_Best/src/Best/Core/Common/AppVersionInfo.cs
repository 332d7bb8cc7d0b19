using System.Reflection;

namespace Best.Core.Common;

/// <summary>
/// What release this process is running, for the small version footer on each page - read from the
/// process's own <i>entry assembly</i> (the host executable).
/// </summary>
public static class AppVersionInfo
{
    /// <summary>The assembly the version is read from: the entry assembly, or this one when there is none.</summary>
    private static readonly Assembly App = Assembly.GetEntryAssembly() ?? typeof(AppVersionInfo).Assembly;

    /// <summary>The release, e.g. <c>1.0.9</c> - <c>"unknown"</c> when the assembly doesn't carry one.</summary>
    public static string Version { get; } = App.GetName().Version?.ToString() ?? "unknown";

    /// <summary>The 7-character commit hash the build was cut from (the <c>+sha</c> the SDK appends to
    /// <c>InformationalVersion</c>), or <c>null</c> for a run straight from source.</summary>
    public static string? Commit { get; } =
        ShortCommit(App.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion);

    /// <summary>When the build landed, from the assembly's last write time. <c>null</c> outside
    /// a real file layout (an in-memory or single-file assembly has no location).</summary>
    public static DateTime? BuiltAt { get; } = string.IsNullOrEmpty(App.Location)
        ? null
        : File.GetLastWriteTime(App.Location);

    /// <summary>The runtime line, .NET version included.</summary>
    public static string Runtime { get; } = $".NET {Environment.Version}";

    /// <summary>The leading 7 characters of the <c>+sha</c> the SDK appends to <c>InformationalVersion</c>,
    /// or <c>null</c> when there's no <c>+</c> (a run straight from source).</summary>
    internal static string? ShortCommit(string? informationalVersion)
    {
        // A null input gives -1, so null and a missing '+' both return null.
        int at = informationalVersion?.IndexOf('+') ?? -1;
        if (at < 0) return null;
        // Everything after the first '+' is kept, e.g. "1.0.9+abcdef123456" gives "abcdef123456",
        // then trimmed to "abcdef1".
        string sha = informationalVersion![(at + 1)..];
        return sha.Length <= 7 ? sha : sha[..7];
    }
}
