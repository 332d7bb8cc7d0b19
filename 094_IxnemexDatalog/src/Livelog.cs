using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using Ixnemex.Common;

namespace Ixnemex.Datalog
{
	/// <summary>Implements real-time device datalog</summary>
	/// <description>
	///     <para>Represents latest device data send from the Device driver.</para>
	///     <para>Provides a way to access device data in the moment.</para>
	///     <para>Also provides access to the data logging facilities to store device data.</para>
	/// </description>
	public class Livelog : SimpleDatalog, ILivelog, ILivelogDecoratee
	{
		/// <summary>Used when DisconnectedAsync occurs</summary>
		public const string DisconnectEventTag = "__DISCONNECTED__";
		
		private readonly string filePath;
		
		/// <summary>Initializes Livelog instance</summary>
		public Livelog()
			: base(
				DatalogSource.Livelog,
				new SQLiteLoggedData(Log)
			)
		{
			var databaseFileName = Path.GetRandomFileName() + StringTable.GetString(712);
			try {
				// Each instance gets its own randomly named temp folder, so several live logs
				// never share a database file.
				filePath = Path.Combine(
					Path.GetTempPath(),
					"RealtimeDatabase" + Path.GetRandomFileName());
				var dbpath = Directory.CreateDirectory(filePath);
				filePath = Path.Combine(filePath, databaseFileName);
				// Clear after Open empties the new database so it starts with no values.
				((SQLiteLoggedData)LoggedData).Open(filePath);
				LoggedData.Clear();
			}
			catch (Exception e) {
				// Any failure while preparing the file surfaces as ApplicationException carrying
				// only the original message.
				throw new ApplicationException(e.Message);
			}
		}
		
		public long Capacity => LoggedData.Capacity;
		
		public long Size => LoggedData.Size;
		
		public string FileName => Path.GetFileName(this.filePath);
		
		/// <summary>Saves current database to specified path.</summary>
		/// <param name="destinationPath">destination file path</param>
		public void CopyTo(string destinationPath)
		{
			((SQLiteLoggedData)LoggedData).CopyTo(destinationPath);
		}
		
		/// <summary>Sends a disconnect event with NaN value of type DOUBLE.</summary>
		public Task PostDisconnectedAsync()
		{
			// NaN under the reserved tag marks the disconnect, so readers can tell it apart from a
			// real value.
			return PostAsync(
				new TemporalNamedValue(
					DisconnectEventTag,
					double.NaN,
					DateTime.Now
				)
			);
		}
		
		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			// Base disposal runs first, before the database file is deleted.
			base.Dispose(disposing);
			if (disposing) {
				// Delete database file
				try {
					// Only the database file is deleted; the temp folder created for it stays
					// behind, and deletion errors are ignored.
					if (File.Exists(filePath)) {
						File.Delete(filePath);
					}
				} catch (Exception) {
				}
			}
		}
		
		Task ILivelogDecoratee.PostAsync(IEnumerable<(string name, LoggedValue value)> loggedValueItemsByName, DateTime time)
		{
			IEnumerable<(string tag, LoggedValue item)> loggedValueItems = loggedValueItemsByName;
			var task = Task.Run(
				() => {
					foreach (var item in loggedValueItems) {
						LoggedData.LogValue(
							item.tag,
							item.item.Value,
							item.item.Time,
							LoggedValueType.NA);
					}
					// Marks the log as changed once all values are written.
					Dirty = true;
					// Listeners get one entry per tag: when a tag repeats, the value with the
					// highest Tick wins, e.g. ticks 3 and 7 keep 7.
					var datalogUpdateInfo = new DatalogUpdateInfo(
						LoggedData.WindowStartTime,
						LoggedData.WindowEndTime,
						time,
						loggedValueItems
							.GroupBy(a => a.Item1)
							.Select(
								a => a.OrderBy(b => b.Item2.Tick).Last()
							).ToDictionary(
								a => a.Item1,
								a => a.Item2
							),
						DatalogUpdateInfoMode.Partial
					);
					
					// Listener exceptions are swallowed so they cannot fault the returned task
					// after the values are stored.
					try {
						IncrementalObservable.OnNext(datalogUpdateInfo);
					} catch {
					}
				}
			);
			return task;
		}
	}
}
