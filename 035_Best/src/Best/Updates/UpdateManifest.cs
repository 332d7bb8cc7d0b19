namespace Best.Updates;

/// <summary>The signed description of one published update: what it is for and how to check the installer.</summary>
public sealed class UpdateManifest
{
  public string Product { get; init; } = string.Empty;
  public string Customer { get; init; } = string.Empty;
  public string Version { get; init; } = string.Empty;
  /// <summary>The installer's file name, beside update.json.</summary>
  public string File { get; init; } = string.Empty;
  public long Size { get; init; }
  /// <summary>Lower-case hex SHA-256 of the installer.</summary>
  public string Sha256 { get; init; } = string.Empty;
  public string? Notes { get; init; }
  public DateTimeOffset PublishedUtc { get; init; }
}

/// <summary>The answer of <see cref="UpdateFeed.Verify"/>: a manifest only when the file is genuine and for this copy.</summary>
public sealed record UpdateFeedCheck(UpdateManifest? Manifest, UpdateFeedFailure Failure, string Message)
{
  public bool IsValid => Failure == UpdateFeedFailure.None && Manifest is not null;
}

/// <summary>Whether an install was started, and what to tell the user.</summary>
public sealed record UpdateLaunchResult(bool Started, string Message);
