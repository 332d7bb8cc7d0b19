using Best.Core.Branding;
using Best.Core.Hosting;

namespace Best.Core.Support;

/// Durable file storage for recorded support videos. The recordings folder is
/// an `AppDataPaths` path, so its parent follows the per-deployment data root.
public sealed class SupportRecordingStore
{
    public SupportRecordingStore(AppBranding branding)
        : this(AppDataPaths.Combine(branding.DataFolderName, "Recordings")) { }

    public SupportRecordingStore(string root)
    {
        Root = root;
        // Creates the folder when the store is built, so writers never hit a missing directory.
        Directory.CreateDirectory(root);
    }

    public string Root { get; }

    /// <summary>
    /// Keeps only the last path segment, so a name containing directories always resolves inside
    /// Root.
    /// </summary>
    public string PathOf(string fileName) => Path.Combine(Root, Path.GetFileName(fileName));

    /// <summary>
    /// The UTC second plus 8 hex characters of a new GUID keeps two recordings started in the same
    /// second from colliding.
    /// </summary>
    public static string NewFileName() => $"rec-{DateTime.UtcNow:yyyyMMdd-HHmmss}-{Guid.NewGuid().ToString("N")[..8]}.webm";
}
