/*
 * Polls an update source over HTTP for version information, parses the sectioned text reply, and
 * raises UpdateAvailable with the result. Setting Active to true enables a repeating timer and
 * starts one check at once, and each timer tick starts another check on a background task that
 * carries the caller's culture. CheckVersions builds a query from the caller-supplied delegates
 * and sends it Base64-encoded. It then hands the response stream to ParseVersionInfo, which also
 * stores the download address that GetAvailableVersionAsync later uses. Each check stores its
 * result in LatestUpdateInfo, and a failed request, unset delegate or cancelled parse gives an
 * Error result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Ixnemex.Common.Extensions;
using Ixnemex.Common;
using Ixnemex.Common.UpdateService;

namespace Tordalio.UpdateService
{
    public class TordalioUpdateService : IUpdateService
    {
        #region Fields

        /// <summary>
        /// Created disabled with AutoReset on, so once Active enables it, it fires every
        /// CheckInterval until Active is set back to false.
        /// </summary>
        private readonly System.Timers.Timer _updateServiceTimer;
        private bool _active;
        /// <summary>
        /// The settings are delegates, so each check reads the values current at request time
        /// rather than values captured when they were assigned.
        /// </summary>
        private Func<string> _projectVersion;
        private Func<string> _countryCode;
        private Func<string> _language;
        private Func<string> _unitSystem;
        private Func<string> _userKey;
        /// <summary>
        /// Backing delegate for UpdateAvailable, changed only by the compare-exchange loops in its
        /// add and remove accessors.
        /// </summary>
        private EventHandler<UpdateEventArgs> _updateAvailableHandler;
        private string _updateSource;
        /// <summary>
        /// Null until the first check finishes, then overwritten by every check, including failed
        /// ones.
        /// </summary>
        private UpdateEventArgs _latestUpdateInfo;
        /// <summary>
        /// Half an hour, which becomes a timer interval of 1,800,000 milliseconds.
        /// </summary>
        private TimeSpan _checkInterval = TimeSpan.FromHours(0.5);
        /// <summary>
        /// Download address taken from the A= line of the most recent reply. It is reset at the
        /// start of every parse, so a reply without A= leaves it empty.
        /// </summary>
        private string _versionUrl = string.Empty;

        #endregion Fields

        #region Constructors and finalizer

        public TordalioUpdateService()
        {
            _updateServiceTimer = new System.Timers.Timer
            {
                AutoReset = true,
                Interval = _checkInterval.TotalMilliseconds,
                Enabled = false
            };
            // No SynchronizingObject is set, so the Elapsed handler runs on a thread-pool thread.
            _updateServiceTimer.Elapsed += OnUpdateServiceTimerElapsed;
        }

        #endregion Constructors and finalizer

        #region Properties

        public Func<string> ProjectVersion
        {
            get => _projectVersion;
            set => _projectVersion = value;
        }

        public Func<string> CountryCode
        {
            get => _countryCode;
            set => _countryCode = value;
        }

        public Func<string> Language
        {
            get => _language;
            set => _language = value;
        }

        public Func<string> UnitSystem
        {
            get => _unitSystem;
            set => _unitSystem = value;
        }

        public Func<string> UserKey
        {
            get => _userKey;
            set => _userKey = value;
        }

        public event EventHandler<UpdateEventArgs> UpdateAvailable
        {
            add {
                // Lock-free add: the combined delegate is built from a snapshot and installed only
                // if the field still holds that snapshot. Otherwise the loop retries with the
                // value another thread stored.
                var current = _updateAvailableHandler;
                EventHandler<UpdateEventArgs> eventHandler;
                do {
                    eventHandler = current;
                    var updatedHandler = (EventHandler<UpdateEventArgs>)System.Delegate.Combine(eventHandler, value);
                    current = Interlocked.CompareExchange(ref this._updateAvailableHandler, updatedHandler, eventHandler);
                } while (current != eventHandler);
            }
            remove {
                // Same loop with Delegate.Remove; removing a handler that was never added leaves
                // the delegate as it was.
                EventHandler<UpdateEventArgs> current = _updateAvailableHandler;
                EventHandler<UpdateEventArgs> eventHandler;
                do {
                    eventHandler = current;
                    var updatedHandler = (EventHandler<UpdateEventArgs>)System.Delegate.Remove(eventHandler, value);
                    current = Interlocked.CompareExchange(ref this._updateAvailableHandler, updatedHandler, eventHandler);
                } while (current != eventHandler);
            }
        }

        public bool Active
        {
            get => _active;
            set {
                // Only a real change acts, so setting true twice does not start a second immediate
                // check.
                if (value != _active)
                {
                    _active = value;
                    _updateServiceTimer.Enabled = _active;
                    if (_active) {
#pragma warning disable 4014
                        // The first check runs at once instead of after a full interval. The task
                        // is not awaited, and its outcome reaches callers through UpdateAvailable
                        // and LatestUpdateInfo.
                        CheckNowAsync(new CancellationTokenSource().Token);
#pragma warning restore 4014
                    }
                }
            }
        }

        public TimeSpan CheckInterval
        {
            get => _checkInterval;
            set {
                if (value != _checkInterval)
                {
                    _checkInterval = value;
                    // Stopping and restarting makes the new interval count from now. When the
                    // timer is disabled, only the interval is stored, and it takes effect on the
                    // next enable.
                    bool timerWasRunning = _updateServiceTimer.Enabled;
                    if (timerWasRunning)
                    {
                        _updateServiceTimer.Stop();
                    }

                    // Timer.Interval must be positive, so a zero or negative TimeSpan throws here
                    // after _checkInterval has already been changed.
                    _updateServiceTimer.Interval = _checkInterval.TotalMilliseconds;
                    if (timerWasRunning)
                    {
                        _updateServiceTimer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Base address; CheckVersions appends the handler path and the encoded query to it.
        /// </summary>
        public string UpdateSource
        {
            get => _updateSource;
            set => _updateSource = value;
        }

        #endregion Properties

        #region Methods

        #region IUpdateService Members

        public Task<UpdateEventArgs> CheckNowAsync(CancellationToken cancellationToken)
        {
            // This method fetches the CurrentUICulture and sets it on the thread executing the Task

            CultureInfo uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The token is handed only to CheckVersions and not to StartNew, so it can stop the
            // line-reading loop in ParseVersionInfo but not the HTTP request.
            return Task.Factory.StartNew(() =>
            {
                // These lines must be excuted inside the task itself, so the explicit set also applies to the actual task code
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                // The copied culture matters because CheckVersions sends CurrentCulture in the
                // query and uses culture-sensitive ToUpper.
                return CheckVersions(cancellationToken);
            });
        }

        public UpdateEventArgs LatestUpdateInfo
        {
            get => _latestUpdateInfo;
            private set => _latestUpdateInfo = value;
        }

        /// <summary>
        /// Downloads from the A= address of the last parsed reply; before a check has filled it,
        /// the address is empty.
        /// </summary>
        public Task GetAvailableVersionAsync(string destinationFilename, Action<long, long> prorgessCallback, CancellationToken cancelToken)
        {
            var httpClient = new HttpClientWithProgress(_versionUrl, destinationFilename)
            {
                Timeout = TimeSpan.FromMilliseconds(3000)
            };

            // The progress event gives (total, downloaded, percentage), while the callback
            // receives (downloaded, total) and no percentage.
            httpClient.ProgressChanged += (totalBytes, bytesDownloaded, percentage) => {
                if (prorgessCallback == null) {
                    return;
                }
                // An unknown total becomes 0, so an event of (null, 512, p) calls the callback
                // with (512, 0).
                prorgessCallback(bytesDownloaded, totalBytes ?? 0);
            };
            return httpClient.StartDownload(cancelToken);
        }

        #endregion IUpdateService Members

        /// <summary>
        /// Downloads the version information from the update source, and parses it using <see cref="ParseVersionInfo"/>
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private UpdateEventArgs CheckVersions(CancellationToken cancellationToken)
        {
            // Stays null if the request throws, returns a non-success status, or the parse is
            // cancelled.
            UpdateEventArgs updateInfo = null;
            try
            {
                // The query is one space-separated text of labelled fields appended in a fixed
                // order, and the Date label is given no value.
                var downloadUrl = "1 - Date=";
                // A null delegate throws here. A null return from the country, language or unit
                // delegates throws at ToUpper. Either case ends in the catch below and yields an
                // Error result.
                downloadUrl = downloadUrl + " 20 - Clienttype=" + ProjectVersion();
                downloadUrl = downloadUrl + " 31 - UserKey=" + UserKey();

                downloadUrl = downloadUrl + " 42 - Country=" + CountryCode().ToUpper();
                downloadUrl = downloadUrl + " 55 - Language=" + Language().ToUpper() + "";
                downloadUrl = downloadUrl + " 68 - UnitSystem=" + UnitSystem().ToUpper() + "";
                downloadUrl = downloadUrl + " 81 - OSversion=" + (System.Environment.OSVersion.Version?.ToString() ?? "");
                downloadUrl = downloadUrl + " 96 - OSArchVersion=" +
                              (Environment.Is64BitOperatingSystem ? "System x64" : "System x86");
                downloadUrl = downloadUrl + " 121 - Culture=" + (System.Threading.Thread.CurrentThread.CurrentCulture?.ToString() ?? "");

                // Base64 of the UTF-8 bytes turns the text, spaces and = signs included, into one
                // token for the param value.
                var encodedUrl = Convert.ToBase64String(Encoding.UTF8.GetBytes(downloadUrl));

                // A new client is created for each check and disposed when the check ends.
                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromMilliseconds(3000);
                    // Blocking on Result is done on the background task thread. A timeout after 3
                    // seconds surfaces here as an exception and becomes an Error result.
                    var response = client.GetAsync(UpdateSource + "/Handler/TordalioClientVersion.ashx?param=" + encodedUrl).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        // The parser's StreamReader disposes this content stream when it finishes.
                        updateInfo = ParseVersionInfo(response.Content.ReadAsStreamAsync().Result, cancellationToken);
                    }
                }
            }
            catch (Exception)
            {   
            }
            if (updateInfo == null)
            {
                // The fallback Error result has empty strings and the current local time.
                updateInfo = new UpdateEventArgs(string.Empty, string.Empty, DateTime.Now, string.Empty, UpdateEventArgs.UpdateResult.Error);
            }
            // Stored before subscribers are notified, so a handler that reads LatestUpdateInfo
            // sees this same result.
            LatestUpdateInfo = updateInfo;
            if (updateInfo != null) {
                // Failed checks are also passed to subscribers, so handlers must look at the
                // UpdateResult rather than assume an update.
                _updateAvailableHandler.Raise(this, updateInfo);
            }
            return updateInfo;
        }

        /// <summary>
        /// Parses the format sent by the update source, to understand the current version available.
        /// The information is split into sections, each starting with a tag enclosed in square brackets.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private UpdateEventArgs ParseVersionInfo(Stream stream, CancellationToken cancellationToken)
        {
            // Stays at the default DateTime unless a valid RELEASEINFO line is found.
            DateTime releaseDate = new DateTime();

            // Parsed pieces of information
            string updateType = string.Empty;
            // Cleared so an address from an earlier reply cannot carry over into this one.
            _versionUrl = string.Empty;
            string addedInfo = string.Empty;

            // More variable pieces of information
            string version = string.Empty;
            string versionUrl = string.Empty;
            // Stays NothingNew unless the marker and address check after the loop passes.
            UpdateEventArgs.UpdateResult updateFlag = UpdateEventArgs.UpdateResult.NothingNew;

            using (var sr = new StreamReader(stream, Encoding.UTF8))
            {
                // Main format shift/state
                ParseState parseState = ParseState.Start;
                // State machine: Start looks for section tags, and each section state collects
                // lines until a tag sends it back to Start. The goto re-runs Start on that same
                // line.
                while (!sr.EndOfStream)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        // Returning null makes CheckVersions report an Error result.
                        return null;
                    }
                    var line = sr.ReadLine();
                    // Tags are matched on the trimmed line, exactly and case-sensitively, in upper
                    // case. The section text itself is collected untrimmed.
                    var trimmedLine = line?.Trim();

                    if (line != null)
                    {
                        // Each format shift is a tag enclosed in square brackets,
                        // e.g. [Start], [UpdateCheck], [WhatsNew] and [Info], 
                        // specifying what follows is a new piece of information.
                        switch (parseState)
                        {
                            // 
                            // Find the beginning of a new 'section'
                            // 
                            case ParseState.Start:
                                // In Start, any line that matches none of these branches is
                                // ignored.
                                if (trimmedLine == "[UPDATECHECK]")
                                {
                                    parseState = ParseState.UpdateCheck;
                                }
                                else if (trimmedLine == "[WHATSNEW]")
                                {
                                    parseState = ParseState.WhatsNew;
                                }
                                else if (trimmedLine == "[INFO]")
                                {
                                    parseState = ParseState.Info;
                                }

                                else if (trimmedLine.StartsWith("RELEASEINFO"))
                                {
                                    // Here we parse the releasedate if it is available "RELEASEINFO		2017,07,03"
                                    var releaseInfoSplit = trimmedLine.Split(" 		,".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                    // The line must split on space, tab and comma into exactly
                                    // four pieces: label, year, month and day. Numbers that parse
                                    // but form no real date, such as month 13, make the DateTime
                                    // constructor throw, and CheckVersions then gives an Error
                                    // result.
                                    if (releaseInfoSplit.Count() == 4)
                                    {
                                        int releaseYear;
                                        if (int.TryParse(releaseInfoSplit[1], out releaseYear))
                                        {
                                            int releaseMonth;
                                            if (int.TryParse(releaseInfoSplit[2], out releaseMonth))
                                            {
                                                int releaseDay;
                                                if (int.TryParse(releaseInfoSplit[3], out releaseDay))
                                                {
                                                    releaseDate = new DateTime(releaseYear, releaseMonth, releaseDay);
                                                }
                                            }
                                        }
                                    }
                                    // A RELEASEINFO line switches to Info whether or not its date
                                    // parsed, so the lines that follow go into addedInfo.
                                    parseState = ParseState.Info;
                                }
                                else if (trimmedLine.StartsWith("[") && !trimmedLine.StartsWith("//"))
                                {
                                    // We're in an unknown section
                                    parseState = ParseState.Unknown;
                                }
                                continue;
                            //
                            // Parse data from UPDATECHECK
                            //
                            case ParseState.UpdateCheck:
                                // Any bracketed line ends this section, and an unrecognised tag
                                // then moves on to Unknown through Start.
                                if (trimmedLine.StartsWith("["))
                                {
                                    // We found a new segment, restore parsing state
                                    goto case ParseState.Start;
                                }
                                // V= fills versionUrl, which is only compared with the marker
                                // after the loop. D= gives the version number, and A= gives the
                                // download address. A later duplicate line overwrites an earlier
                                // one.
                                if (trimmedLine.StartsWith("V="))
                                {
                                    versionUrl = trimmedLine.Substring("V=".Length);
                                }
                                else if (trimmedLine.StartsWith("D="))
                                {
                                    version = trimmedLine.Substring("D=".Length);
                                }
                                else if (trimmedLine.StartsWith("A="))
                                {
                                    _versionUrl = trimmedLine.Substring("A=".Length);
                                }
                                continue;
                            //
                            // Parse data from WHATSNEW
                            //
                            case ParseState.WhatsNew:
                                // Only [INFO] ends this section. Other tags, [UPDATECHECK]
                                // included, are appended as text, and lines are joined with no
                                // separator.
                                if (trimmedLine == "[INFO]")
                                {
                                    goto case ParseState.Start;
                                }
                                else
                                {
                                    updateType += line;
                                }
                                continue;
                            //
                            // Parse data from INFO
                            //
                            case ParseState.Info:
                                // Only [UPDATECHECK] ends Info, so a [WHATSNEW] tag inside it is
                                // appended to addedInfo as plain text.
                                if (trimmedLine == "[UPDATECHECK]")
                                {
                                    goto case ParseState.Start;
                                }
                                else
                                {
                                    addedInfo += line;
                                }
                                continue;
                            case ParseState.Unknown:
                                // An unknown section is skipped up to a line starting with //, and
                                // that // line itself is not re-examined.
                                if (trimmedLine.StartsWith("//"))
                                {
                                    parseState = ParseState.Start;
                                }
                                continue;
                        }
                    }
                }
                // An update is considered only when the marker matches and the address ends in
                // .ZIP, both compared case-insensitively via ToUpper. Otherwise the result stays
                // NothingNew even for a higher version.
                if (versionUrl.ToUpper() == "TORDALIO" && _versionUrl.ToUpper().EndsWith(".ZIP"))
                {
                    // A malformed or empty version string makes the Version constructor throw,
                    // giving an Error result. For example, 2.1.0 against a local 2.0.5 gives
                    // NewVersionAvailable, and 2.1.0 also beats 2.1 because a missing component
                    // counts below zero.
                    Version updateVersion = new Version(version);
                    Version localVersion = new Version(ProjectVersion());
                    updateFlag = updateVersion.CompareTo(localVersion) > 0
                        ? UpdateEventArgs.UpdateResult.NewVersionAvailable
                        : UpdateEventArgs.UpdateResult.NothingNew;
                }
                // ReadLine already strips line endings, so breaks come mainly from literal
                // backslash-n text. For example, the collected text Fix\nAdd becomes Fix<br>Add.
                updateType = updateType.Replace("\r\n", string.Empty).Replace("\\n", @"<br>").Replace("\n", @"<br>");
                // Continuing that example, the value becomes <br/><br/>(Date: Fix<br>Add).
                updateType = "<br/><br/>(Date: " + updateType + ")";
                return new UpdateEventArgs(updateType, version, releaseDate, addedInfo, updateFlag);
            }
        }

        /// <summary>
        /// If the event is called we download the version info recent, and record the current version
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUpdateServiceTimerElapsed(object sender, ElapsedEventArgs e)
        {
#pragma warning disable 4014
            // Each tick starts its own check and returns at once without awaiting it.
            CheckNowAsync(new CancellationTokenSource().Token);
#pragma warning restore 4014
        }

#endregion Methods

        /// <summary>
        /// Start is both the initial state and the hub that every section returns through when a
        /// new tag appears.
        /// </summary>
        private enum ParseState
        {
            Start = 0,
            UpdateCheck = 1,
            WhatsNew = 2,
            Info = 3,
            Unknown = 4
        }
    }
}
