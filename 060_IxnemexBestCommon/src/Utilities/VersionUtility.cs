namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// Helper class for version stuff.
/// </summary>
public class VersionUtility {
    /// <summary>
    /// Converts a version string into a decorated version, i.e. considers branch letters etc.
    /// </summary>
    /// <param name="version">version to convert</param>
    /// <returns>decorated version</returns>
    public static Version DecoratedVersion(string version) {
        string decoratedVersion;
        if(!string.IsNullOrWhiteSpace(version)) {
            var givenVersion = version;
            // Parts are padded with zeros and cut to four, e.g. "3.b" becomes 3.65378.0.0.
            decoratedVersion = givenVersion.Split('.').Select(v => {
                if(int.TryParse(v, out var i)) {
                    return i;
                } else {
                    // A letter part becomes 0xFF00 ORed with its first character ('b' gives
                    // 65378); an empty part throws here.
                    return 0xFF00 | v[0];
                }
            })
            .Concat(new[] { 0, 0, 0, 0 }).Take(4).Aggregate(string.Empty, (a, b) => $"{a}.{b}", a => a.Trim('.'));
        } else {
            decoratedVersion = "0.0.0.0";
        }

        return new Version(decoratedVersion);
    }
}
