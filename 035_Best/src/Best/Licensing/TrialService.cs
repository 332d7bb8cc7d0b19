using Best.Core;
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Best.Licensing;

/// <summary>
/// Reads and writes the free trial. It is kept in a row of its own table in the
/// database, and a copy of it is kept in each mirror.
/// </summary>
/// <remarks>
/// On every read, the database row, the record held in memory and every readable copy
/// are merged into one record. The merged record is then written back wherever it
/// differs, so removing a single copy does not restart the trial. A copy that cannot be
/// read or written is skipped.
/// </remarks>
public sealed class TrialService
{
	/// <summary>
	/// How long a known trial is accepted without looking at any of its places again.
	/// </summary>
	private static readonly TimeSpan RefreshEvery = TimeSpan.FromMinutes(2);

	private readonly IDbContextFactory<CoreDbContext> dbFactory;
	private readonly TimeProvider time;
	private readonly ILogger<TrialService>? logger;
	private readonly ITrialEndedMark? endedMark;
	private readonly SemaphoreSlim gate = new(1, 1);
	private readonly ITrialMirror[] copies;
	/// <summary>
	/// Written and read without the gate on the fast path, so a reader sees either the old or the
	/// new record, never a torn one.
	/// </summary>
	private volatile TrialRecord? cached;
	/// <summary>
	/// Only written under the gate; the fast path may read a stale value, which at worst forces one
	/// extra load.
	/// </summary>
	private DateTime loadedAt;
	/// <summary>
	/// Set before the mark is written, so a failed write is not retried on later calls.
	/// </summary>
	private volatile bool endedMarked;

	public TrialService(IDbContextFactory<CoreDbContext> dbFactory, IEnumerable<ITrialMirror> mirrors,
	                    TimeProvider time, ILogger<TrialService>? logger = null, ITrialEndedMark? endedMark = null)
	{
		this.dbFactory = dbFactory;
		this.time = time;
		this.logger = logger;
		this.endedMark = endedMark;
		copies = [.. mirrors];
	}

	private DateTime Now => time.GetUtcNow().UtcDateTime;

	/// <summary>
	/// The recorded start of the trial, or null when there is none. With
	/// <paramref name="create"/> set, the trial starts now when nothing is recorded.
	/// </summary>
	public async Task<TrialRecord?> GetAsync(bool create)
	{
		// The cached record is reused without the gate while it is younger than RefreshEvery.
		var now = this.cached;

		if (now is not null)
		{
			var LOADEDAT = (Now - loadedAt);

			// A clock that moved back before loadedAt forces a full load instead of trusting the
			// cache.
			if (LOADEDAT < RefreshEvery && Now >= loadedAt)
			{
				// LastSeenUtc only moves forward; here it is raised in memory only, and reaches
				// the database on the next full load.
				var seen = now with { LastSeenUtc = Max(now.LastSeenUtc, Now) };
				cached = seen;
				return seen;
			}
		}

		// Loads are serialised so two callers cannot both find nothing and each start a trial.
		await gate.WaitAsync();

		try
		{
			return await LoadAsync(create);
		}
		finally
		{
			gate.Release();
		}
	}

	/// <summary>Counts transactions uploaded during the trial, in the record and every copy of it.</summary>
	public async Task AddTransactionsAsync(int count)
	{
		if (count <= 0)
			return;

		await gate.WaitAsync();

		try
		{
			// Loading with create set means an upload with no record on file starts the trial.
			var now = await LoadAsync(create: true) ?? throw new InvalidOperationException("The trial record is unavailable.");

			// Uploads after the trial has ended are not counted.
			if (now.EndedUtc is not null)
				return;

			await using var db = await dbFactory.CreateDbContextAsync();

			// Where the database supports it, the count is bumped in the one statement
			// that also writes it back, so two instances uploading at the same moment
			// cannot lose each other's additions. Elsewhere the row is read again and
			// written back.
			var updated = 0;

			if (db.Database.IsRelational())
			{
				// Touches every row in the table; updated is zero when the table is empty.
				updated = await db.TrialStates.ExecuteUpdateAsync(s => s
					.SetProperty(t => t.TransactionCount, t => t.TransactionCount + count));
			}
			else
			{
				var row = await db.TrialStates.OrderBy(t => t.Id).FirstOrDefaultAsync();

				if (row is not null)
				{
					row.TransactionCount += count;
					await db.SaveChangesAsync();
					updated = 1;
				}
			}

			// Adds count to the merged total, not to the value just written, so the two can differ
			// when another instance uploaded in between.
			now = now with { TransactionCount = now.TransactionCount + count, LastSeenUtc = Max(now.LastSeenUtc, Now) };

			// When there was no row to update, the whole record is written.
			if (updated == 0)
				await WriteDatabaseAsync(db, now);

			// Passing null writes every copy, since the count changed in all of them.
			WriteMirrors(now, null);
			cached = now;
			loadedAt = Now;
		}
		finally
		{
			gate.Release();
		}
	}

	/// <summary>
	/// Records that the trial has run out, in the mark kept apart from the database.
	/// Safe to call more often than needed; the mark is set once.
	/// </summary>
	public void NoteRunOut()
	{
		if (endedMarked || endedMark is null)
			return;

		endedMarked = true;

		try
		{
			endedMark.Set();
		}
		catch (Exception ex) when (ex is UnauthorizedAccessException or System.Security.SecurityException or IOException)
		{
			logger?.LogWarning(ex, "The trial-ended mark could not be written.");
		}
	}

	/// <summary>
	/// Ends the trial everywhere. Called once a license is activated.
	/// </summary>
	public async Task EndAsync(bool createIfMissing = false)
	{
		await gate.WaitAsync();

		try
		{
			var now = await LoadAsync(createIfMissing);

			if (now is null || now.EndedUtc is not null)
				return;

			// Ending keeps the start and count and only stamps the end time.
			now = now with { EndedUtc = Now };

			await using var db = await dbFactory.CreateDbContextAsync();

			await WriteDatabaseAsync(db, now);
			WriteMirrors(now, null);
			cached = now;
			loadedAt = Now;
			logger?.LogInformation("The free trial ended: a license was activated.");
		}
		finally
		{
			gate.Release();
		}
	}

	private async Task<TrialRecord?> LoadAsync(bool create)
	{
		await using var db = await dbFactory.CreateDbContextAsync();

		var row = await db.TrialStates.AsNoTracking().OrderBy(t => t.Id).FirstOrDefaultAsync();
		var fromDb = row is null ? null : ToRecord(row);

		// A copy that cannot be read stays null and so takes no part in the merge.
		var known = new TrialRecord?[copies.Length];

		for (var i = 0; i < copies.Length; i++)
		{
			try
			{
				known[i] = copies[i].Read();
			}
			catch (Exception ex)
			{
				logger?.LogDebug(ex, "The trial copy in the {Mirror} could not be read.", copies[i].Name);
			}
		}

		var now = Now;
		// The in-memory record is merged too, so a start already seen survives even if every
		// stored copy is removed meanwhile.
		var merged = TrialRecord.Merge([fromDb, cached, .. known]);

		if (merged is null)
		{
			if (!create)
				return null;

			merged = new TrialRecord(StartedUtc: now, TransactionCount: 0, LastSeenUtc: now, EndedUtc: null);
			logger?.LogInformation("The free trial started now.");
		}

		merged = merged with { LastSeenUtc = Max(merged.LastSeenUtc, now) };

		// Only logged: the database start is replaced by the earlier one from the merge.
		if (fromDb is not null && fromDb.StartedUtc > merged.StartedUtc)
			logger?.LogWarning("The trial record in the database was newer than another copy; the earlier start is kept.");

		// Skips the database write on a read that changed nothing, but LastSeenUtc rising to now
		// usually makes them differ.
		if (!Equals(fromDb, merged))
			await WriteDatabaseAsync(db, merged);

		// The copies read during this load let matching copies be skipped.
		WriteMirrors(merged, known);
		cached = merged;
		loadedAt = now;

		return merged;
	}

	/// <summary>
	/// Writes the trial to its row in the database. The row is created when it is missing.
	/// </summary>
	private static async Task WriteDatabaseAsync(CoreDbContext db, TrialRecord record)
	{
		// Only the first row by Id is used, the same row LoadAsync reads.
		var row = await db.TrialStates.OrderBy(t => t.Id).FirstOrDefaultAsync();

		if (row is null)
		{
			row = new TrialState();
			db.TrialStates.Add(row);
		}

		row.StartedUtc = record.StartedUtc;
		row.TransactionCount = record.TransactionCount;
		row.LastSeenUtc = record.LastSeenUtc;
		row.EndedUtc = record.EndedUtc;

		await db.SaveChangesAsync();
	}

	/// <summary>
	/// Writes the trial to the copies that do not already agree with it. Copies the
	/// trial cannot be written to are skipped.
	/// </summary>
	private void WriteMirrors(TrialRecord record, TrialRecord?[]? known)
	{
		for (var i = 0; i < copies.Length; i++)
		{
			// With known null, every copy is written.
			if (known is not null && Equals(known[i], record))
				continue;

			try
			{
				copies[i].Write(record);
			}
			catch (Exception ex)
			{
				logger?.LogDebug(ex, "The trial copy in the {Mirror} could not be written.", copies[i].Name);
			}
		}
	}

	/// <summary>
	/// Reads a record from the database. Values are written as UTC, but the column type
	/// does not carry the fact, so they are read back as UTC.
	/// </summary>
	private static TrialRecord ToRecord(TrialState row) => new(
		StartedUtc: DateTime.SpecifyKind(row.StartedUtc, DateTimeKind.Utc),
		TransactionCount: row.TransactionCount,
		LastSeenUtc: DateTime.SpecifyKind(row.LastSeenUtc, DateTimeKind.Utc),
		EndedUtc: row.EndedUtc is { } ended ? DateTime.SpecifyKind(ended, DateTimeKind.Utc) : null);

	/// <summary>
	/// When equal, the first argument is returned.
	/// </summary>
	private static DateTime Max(DateTime a, DateTime b) => a >= b ? a : b;
}
