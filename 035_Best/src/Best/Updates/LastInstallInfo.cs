namespace Best.Updates;

/// <summary>What the last install attempt was, whatever became of it.</summary>
public sealed record LastInstallInfo(
  string FromVersion,
  string ToVersion,
  DateTimeOffset StartedUtc,
  string By,
  string LogPath,
  int? ExitCode,
  bool Succeeded,
  bool Pending,
  string Message,
  IReadOnlyList<string> LogLines)
{
}
