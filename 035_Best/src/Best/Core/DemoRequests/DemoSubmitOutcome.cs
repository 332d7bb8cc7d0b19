namespace Best.Core.DemoRequests;

/// <summary>What became of a submitted demo request.</summary>
public enum DemoSubmitOutcome
{
    /// <summary>The request was recorded.</summary>
    Stored = 0,

    /// <summary>The submission was dropped without being recorded.</summary>
    Ignored = 1,

    /// <summary>The submission was not valid.</summary>
    Invalid = 2,
}
