namespace Best.Core.Collaboration;

/// <summary>A chat channel as listed: its id and name, whether it is a direct or everyone channel,
/// the unread count and when the last message arrived (UTC).</summary>
public sealed record ChannelView(int Id, string Name, bool IsDirect, bool IsEveryone, int Unread, DateTime LastMessageUtc);
