namespace Best.Core.DemoRequests;

/// <summary>Why a download link cannot be used, or <see cref="None"/> when it can.</summary>
public enum DownloadProblem
{
    /// <summary>The link can be used.</summary>
    None = 0,

    /// <summary>The link is not known.</summary>
    Unknown = 1,

    /// <summary>The link has expired.</summary>
    Expired = 2,

    /// <summary>The link has been used up.</summary>
    UsedUp = 3,
}
