/*
 * Checks a web endpoint for a newer release, parses the line-based reply into an UpdateEventArgs,
 * and can stream the offered download into a caller's stream. Setting Active to true enables the
 * repeating timer and starts one check at once. Each timer tick also calls CheckNowAsync, which
 * runs CheckNow on a pool thread. CheckNow builds the query from the Func properties, sends the
 * request, stores the parsed result in LatestUpdateInfo and raises UpdateAvailable. Parsing also
 * stores the download URL in a field that GetAvailableVersionAsync reads later, so a check must
 * succeed before a download can.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.UpdateService;

namespace Tordalio.UpdateService
{
	public class TordalioUpdateService : IUpdateService
	{
		/// <summary>
		/// Repeats while enabled (AutoReset), and its Enabled flag follows Active.
		/// </summary>
		private readonly System.Timers.Timer checkTimer;

		private bool active;

		private Func<string> projectVersion;

		private Func<string> countryCode;

		private Func<string> language;

		private Func<string> unitSystem;

		private Func<string> userKey;

		private EventHandler<UpdateEventArgs> updateAvailableHandler;

		private string updateSource;

		private UpdateEventArgs latestUpdateInfo;

		/// <summary>
		/// Default of half an hour, so the timer interval is 1,800,000 ms.
		/// </summary>
		private TimeSpan checkInterval = TimeSpan.FromHours(0.5);

		/// <summary>
		/// Cleared at the start of every parse and filled from the reply's m* line;
		/// GetAvailableVersionAsync downloads from whatever value it holds.
		/// </summary>
		private string downloadUrl = string.Empty;

		/// <summary>
		/// These providers are invoked on every check, on a worker thread; if any is unset, the
		/// call throws inside CheckNow and the check reports Invalid.
		/// </summary>
		public Func<string> ProjectVersion
		{
			get
			{
				return projectVersion;
			}
			set
			{
				projectVersion = value;
			}
		}

		public Func<string> CountryCode
		{
			get
			{
				return countryCode;
			}
			set
			{
				countryCode = value;
			}
		}

		public Func<string> Language
		{
			get
			{
				return language;
			}
			set
			{
				language = value;
			}
		}

		public Func<string> UnitSystem
		{
			get
			{
				return unitSystem;
			}
			set
			{
				unitSystem = value;
			}
		}

		public Func<string> UserKey
		{
			get
			{
				return userKey;
			}
			set
			{
				userKey = value;
			}
		}

		public event EventHandler<UpdateEventArgs> UpdateAvailable
		{
			// Lock-free subscribe: if another thread swapped the delegate between the read and the
			// compare-exchange, the loop retries with the newer value.
			add
			{
				EventHandler<UpdateEventArgs> eventHandler = updateAvailableHandler;
				EventHandler<UpdateEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<UpdateEventArgs> value2 = (EventHandler<UpdateEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref updateAvailableHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<UpdateEventArgs> eventHandler = updateAvailableHandler;
				EventHandler<UpdateEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<UpdateEventArgs> value2 = (EventHandler<UpdateEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref updateAvailableHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public bool Active
		{
			get
			{
				return active;
			}
			set
			{
				// Acts only on a real change; switching off stops the timer but does not cancel a
				// check already running, since checks get CancellationToken.None.
				if (value != active)
				{
					active = value;
					checkTimer.Enabled = active;
					if (active)
					{
						Task<UpdateEventArgs> task = CheckNowAsync(CancellationToken.None);
					}
				}
			}
		}

		public TimeSpan CheckInterval
		{
			get
			{
				return checkInterval;
			}
			set
			{
				// The timer is stopped and restarted around the change so the new interval takes
				// effect. A zero or negative span makes the Interval assignment throw after
				// checkInterval has already changed.
				if (value != checkInterval)
				{
					checkInterval = value;
					bool enabled = checkTimer.Enabled;
					if (enabled)
					{
						checkTimer.Stop();
					}
					checkTimer.Interval = checkInterval.TotalMilliseconds;
					if (enabled)
					{
						checkTimer.Start();
					}
				}
			}
		}

		public string UpdateSource
		{
			get
			{
				return updateSource;
			}
			set
			{
				updateSource = value;
			}
		}

		public TordalioUpdateService()
		{
			// Created disabled; nothing runs until Active is set to true.
			System.Timers.Timer timer = new System.Timers.Timer();
			timer.AutoReset = true;
			timer.Interval = CheckInterval.TotalMilliseconds;
			timer.Enabled = false;
			checkTimer = timer;
			checkTimer.Elapsed += OnCheckTimerElapsed;
		}

		public Task<UpdateEventArgs> CheckNowAsync(CancellationToken cancellationToken)
		{
			// The caller's cultures are captured here and reapplied on the pool thread, because
			// CheckNow sends CurrentUICulture as the q value.
			CultureInfo originalCultureInfo = Thread.CurrentThread.CurrentCulture;
			CultureInfo originalUICultureInfo = Thread.CurrentThread.CurrentUICulture;
			return Task.Factory.StartNew(() =>
			{
				Thread.CurrentThread.CurrentCulture = originalCultureInfo;
				Thread.CurrentThread.CurrentUICulture = originalUICultureInfo;
				return CheckNow(cancellationToken);
			});
		}

		public UpdateEventArgs LatestUpdateInfo
		{
			get
			{
				return latestUpdateInfo;
			}
			private set
			{
				latestUpdateInfo = value;
			}
		}

		public Task<AvailableVersionInfo> GetAvailableVersionAsync(Stream outputStream, Action<long, long> prorgessCallback, CancellationToken cancelToken)
		{
			// With no successful check behind it, downloadUrl is empty and creating the request
			// throws, so the returned task faults.
			return Task.Factory.StartNew(() =>
			{
				return DownloadVersion(downloadUrl, outputStream, prorgessCallback, cancelToken);
			});
		}

		private UpdateEventArgs CheckNow(CancellationToken cancellationToken)
		{
			UpdateEventArgs updateEventArgs = null;
			try
			{
				// Fields are appended in a fixed order and then the whole string is Base64-encoded
				// as UTF-8. For example, "t=1" alone encodes to "dD0x".
				string text = "t=1";
				text = text + "&k=" + ProjectVersion();
				text = text + "&c=" + CountryCode();
				text = text + "&l=" + Language().ToLower();
				text = text + "&s=" + UnitSystem().ToLower();
				text = text + "&u=" + UserKey().ToLower();
				text = text + "&o=" + Environment.OSVersion.Version;
				string text2 = text;
				string obj = "&v=";
				string obj2;
				// v is 1 on a 32-bit OS and 2 on a 64-bit one.
				if (!Environment.Is64BitOperatingSystem)
				{
					obj2 = "1";
				}
				else
				{
					obj2 = "2";
				}
				text = text2 + obj + obj2;
				text = text + "&q=" + Thread.CurrentThread.CurrentUICulture;
				text = Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
				WebResponse webResponse = null;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(UpdateSource + "?" + text);
				// Three-second timeout. A timeout, an error status, a null provider or a parse
				// exception all land in the empty catch below.
				httpWebRequest.Timeout = 3000;
				webResponse = httpWebRequest.GetResponse();
				if (webResponse != null)
				{
					updateEventArgs = ParseUpdateInfo(webResponse.GetResponseStream(), cancellationToken);
				}
			}
			catch (Exception)
			{
			}
			// A failed or cancelled check becomes an Invalid result stamped with the current time,
			// so subscribers hear about every check, not just successes.
			if (updateEventArgs == null)
			{
				updateEventArgs = new UpdateEventArgs(string.Empty, string.Empty, DateTime.Now, string.Empty, UpdateEventArgs.UpdateResult.Invalid);
			}
			// Stored before the event is raised, so handlers that read LatestUpdateInfo see this
			// result.
			LatestUpdateInfo = updateEventArgs;
			if (updateEventArgs != null)
			{
				updateAvailableHandler.Raise(this, updateEventArgs);
			}
			return updateEventArgs;
		}

		private UpdateEventArgs ParseUpdateInfo(Stream stream, CancellationToken cancellationToken)
		{
			DateTime releaseDate = default(DateTime);
			string updateState = string.Empty;
			downloadUrl = string.Empty;
			string text = string.Empty;
			releaseDate = DateTime.MinValue;
			string itemKey = string.Empty;
			string releaseVersion = string.Empty;
			UpdateEventArgs.UpdateResult updateResult = UpdateEventArgs.UpdateResult.NoUpdate;
			StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
			try
			{
				// Line-driven state machine. None looks for section markers. Info picks out the
				// r*, e* and m* values. ReleaseNotes and Details collect raw lines until their
				// closing marker. Comment skips lines until an r* line.
				ParseState state = ParseState.None;
				while (!streamReader.EndOfStream)
				{
					if (cancellationToken.IsCancellationRequested)
					{
						return null;
					}
					string text2 = streamReader.ReadLine();
					if (text2 == null)
					{
						continue;
					}
					string text3 = text2.Trim();
					switch (state)
					{
					case ParseState.None:
						state = ParseOuterLine(text3, state, ref releaseDate);
						break;
					case ParseState.Info:
						// A plain id="e line inside Info goes back through the outer marker test,
						// which may switch sections.
						if (text3.Contains("id=\"e") && !text3.Contains("id=\"e*"))
						{
							state = ParseOuterLine(text3, state, ref releaseDate);
						}
						else if (text3.Contains("id=\"r*"))
						{
							updateState = text3.Substring("id=\"r*".Length);
						}
						else if (text3.Contains("id=\"e*"))
						{
							releaseVersion = text3.Substring("id=\"e*".Length);
						}
						else if (text3.Contains("id=\"m*"))
						{
							downloadUrl = text3.Substring("id=\"m*".Length);
						}
						break;
					case ParseState.ReleaseNotes:
						if (string.Equals(text3, "id=\"r*"))
						{
							state = ParseState.None;
						}
						else
						{
							// Untrimmed lines are joined with no separator.
							text = text + text2;
						}
						break;
					case ParseState.Details:
						if (string.Equals(text3, "id=\"e*"))
						{
							state = ParseState.None;
						}
						else
						{
							itemKey = itemKey + text2;
						}
						break;
					case ParseState.Comment:
						if (text3.Contains("id=\"r*"))
						{
							state = ParseState.None;
						}
						break;
					}
				}
				if (string.Equals(updateState.ToLower(), "0.0.0.0"))
				{
					if (downloadUrl.ToLower().StartsWith(string.Empty))
					{
						Version version = new Version(releaseVersion);
						Version version2 = new Version(ProjectVersion());
						updateResult = ((version.CompareTo(version2) > 0) ? UpdateEventArgs.UpdateResult.Exists : UpdateEventArgs.UpdateResult.NoUpdate);
					}
				}
				// CDATA wrappers are removed, every '[' becomes '<', and the result is wrapped in
				// an HTML body.
				string releaseNotes = text.Replace("<![CDATA[", string.Empty).Replace("]]>", string.Empty).Replace("[", "<");
				releaseNotes = "<html><body bgcolor=\"#efefef\" text=\"black\" link=\"blue\" vlink=\"purple\" alink=\"red\">" + releaseNotes + "</body></html>";
				return new UpdateEventArgs(releaseNotes, releaseVersion, releaseDate, itemKey, updateResult);
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Dispose();
				}
			}
		}

		private static ParseState ParseOuterLine(string text3, ParseState state, ref DateTime releaseDate)
		{
			if (string.Equals(text3, "<table"))
			{
				return ParseState.Info;
			}
			if (string.Equals(text3, "id=\"c"))
			{
				return ParseState.ReleaseNotes;
			}
			if (string.Equals(text3, "id=\"l"))
			{
				return ParseState.Details;
			}
			// The r* line is split on '*'. Exactly four pieces set the date from pieces 1 to 3 as
			// year, month and day; out-of-range numbers make the DateTime constructor throw.
			// Details is returned whether or not the date parsed.
			if (text3.Contains("id=\"r*"))
			{
				string[] array = text3.Split(new string[1]
				{
					"*"
				}, StringSplitOptions.RemoveEmptyEntries);
				if (array.Length == 4)
				{
					int year;
					if (int.TryParse(array[1], out year))
					{
						int month;
						if (int.TryParse(array[2], out month))
						{
							int day;
							if (int.TryParse(array[3], out day))
							{
								releaseDate = new DateTime(year, month, day);
							}
						}
					}
				}
				return ParseState.Details;
			}
			// The r* test is already settled by the branch above, so only the id="e check matters
			// here.
			if (text3.Contains("id=\"e") && !text3.Contains("id=\"r*"))
			{
				return ParseState.Comment;
			}
			return state;
		}

		private AvailableVersionInfo DownloadVersion(string url, Stream outputStream, Action<long, long> progressCallback, CancellationToken cancellationToken)
		{
			AvailableVersionInfo result = new AvailableVersionInfo();
			WebResponse webResponse = ((HttpWebRequest)WebRequest.Create(url)).GetResponse();
			// Copies in 64 KiB chunks. The callback gets the running byte count and ContentLength,
			// clamped to 0 when the length is unknown (-1).
			byte[] array = new byte[65536];
			int num = 0;
			Stream stream = webResponse.GetResponseStream();
			while (true)
			{
				// Cancellation ends the copy quietly and returns the same result object, leaving a
				// partial file in outputStream.
				if (cancellationToken.IsCancellationRequested)
				{
					break;
				}
				int num2 = stream.Read(array, 0, array.Length);
				if (num2 == 0)
				{
					break;
				}
				num += num2;
				if (progressCallback != null)
				{
					progressCallback(num, Math.Max(0L, webResponse.ContentLength));
				}
				outputStream.Write(array, 0, num2);
			}
			return result;
		}

		/// <summary>
		/// Runs on a pool thread each interval; the task is not awaited, so a failure in it is not
		/// observed here.
		/// </summary>
		private void OnCheckTimerElapsed(object sender, ElapsedEventArgs e)
		{
			Task<UpdateEventArgs> task = CheckNowAsync(CancellationToken.None);
		}

		private enum ParseState
		{
			None = 0,
			Info = 1,
			ReleaseNotes = 2,
			Details = 3,
			Comment = 4
		}
	}
}
