namespace Best.Core.Support;

/// <summary>Who is online right now — presence only, so it carries no identity or page.</summary>
public enum PresenceStatus { Offline, Available, Busy, Away }
