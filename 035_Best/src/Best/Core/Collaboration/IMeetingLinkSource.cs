namespace Best.Core.Collaboration;

/// <summary>A provider of meeting links users can pick from the eBillet's link pickers instead of pasting an address the chair already has open elsewhere.</summary>
public interface IMeetingLinkSource
{
    /// <summary><see cref="MeetingLinks.KindJitsi"/> / <see cref="MeetingLinks.KindGoogleMeet"/> / <see cref="MeetingLinks.KindZohoMeet"/>.</summary>
    string Kind { get; }

    /// <summary>The links this provider knows, narrowed by <paramref name="text"/> (case-insensitive, matched against name and url).</summary>
    Task<IReadOnlyList<MeetingLink>> SearchAsync(string text);
}
