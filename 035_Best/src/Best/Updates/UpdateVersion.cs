namespace Best.Updates;

/// <summary>
/// Versions are compared as numbers, never as text — "9.2.4" against "9.10.1" rules out a plain string
/// comparison. Two-part versions are tolerated and treated as "x.y.0"; anything unparseable is "no
/// version" and never counted as newer (a broken feed must never make the app offer itself as an update).
/// </summary>
public static class UpdateVersion
{
  /// <summary>Parses x.y or x.y.z; null for anything else.</summary>
  public static Version? Parse(string? text)
  {
    // TryParse needs at least two parts, so "9" alone is refused; missing parts come back as -1.
    if (!Version.TryParse((text ?? string.Empty).Trim(), out var v) || v.Major < 0)
      return null;
    return new Version(v.Major, Math.Max(0, v.Minor), Math.Max(0, v.Build), Math.Max(0, v.Revision));
  }

  /// <summary>Is <paramref name="candidate"/> strictly newer than <paramref name="running"/>? A candidate
  /// that does not parse is never newer.</summary>
  public static bool IsNewer(string? candidate, string? running) =>
    Parse(candidate) is { } c && c > (Parse(running) ?? new Version(0, 0, 0, 0));
}
