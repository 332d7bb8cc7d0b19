using System;

namespace Best.Core.Tenancy;

/// <summary>One row of the server sync log.</summary>
/// <param name="Serial">The ordinal of the row in the log.</param>
/// <param name="Seconds">The sync time in seconds.</param>
public sealed record ServerSyncLogEntry(int Serial, DateTime WhenUtc, string Type, long Bytes, int Tables, int Rows, int Deleted, double Seconds, string Status, string Error);
