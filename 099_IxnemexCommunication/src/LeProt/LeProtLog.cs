using System;
using System.Diagnostics;
using System.Collections.Generic;
using Ixnemex.Communication.IO;
using Ixnemex.Communication.Utilities;
using System.Threading;

// ReSharper disable FormatStringProblem

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Data logger class for LeProt devices, stores device read response to csv file.
    /// </summary>
    public class LeProtLog
    {
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly LeProtDevice _device;
        private readonly string[] _parameters;
        private readonly CsvFile _logFile;
        private Timer _logTimer;
        private readonly int _intervalMs;
        private long _startTick;
        private int _callbackCount; 
        private readonly bool _logEmptyLines;

        /// <summary>
        /// <c>True</c> if currently logging, otherwise <c>false</c>
        /// </summary>
        public bool IsLogging => _logTimer != null;

        /// <summary>
        /// Sets or gets separator character.
        /// </summary>
        public string Separator
        {
            get => _logFile.Separator;
            set
            {
                // Changing the separator mid-file would mix separators across rows of the same
                // file.
                if (IsLogging)
                    throw new CommunicationException("Separator can not be changed while running.");
                _logFile.Separator = value;
            }
        }

        /// <summary>
        /// Sets or gets column headings. May be set before calling <c>Start</c>.
        /// </summary>
        public string[] Headers { get; set; }

        private long CurrentTicksMs => DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

        /// <summary>
        /// Creates a logger using the given parameters.
        /// </summary>
        /// <param name="device">Device to be interrogated.</param>
        /// <param name="fileName">Log file name.</param>
        /// <param name="intervalMs">Log interval in milliseconds.</param>
        /// <param name="logEmptyLines">Log lines if no device is connected if <c>true</c>, only log if connected if <c>false</c>.</param>
        /// <param name="parameters">Device parameters to be logged.</param>
        public LeProtLog(LeProtDevice device, string fileName, int intervalMs, bool logEmptyLines, params string[] parameters)
        {
            // Intervals under 100 ms are refused before any other argument is checked.
            if (intervalMs < 100)
                throw new CommunicationException("Invalid interval (minimum is 100 milliseconds).");
            if (device == null)
                throw new CommunicationException("Device cannot be null.");
            if (string.IsNullOrEmpty(fileName))
                fileName = "LeProtLog.csv";
            // Relative names are placed in the logs folder; a ".csv" extension is added unless
            // present, in any letter case.
            if (!FileUtility.IsPathRooted(fileName))
                fileName = FileUtility.Combine(Folder.Logs, fileName);
            if (!fileName.ToLower().EndsWith(".csv"))
                fileName += ".csv";
            _logEmptyLines = logEmptyLines;
            _device = device;
            _intervalMs = intervalMs;
            _parameters = parameters;
            _logFile = new CsvFile(fileName);
        }

        /// <summary>
        /// Starts logging.
        /// </summary>
        public void Start()
        {
            // The timestamp column comes first, matching the first cell of every row.
            var h = new List<string>();
            h.Add("Time Stamp");
            h.AddRange(_parameters);
            _logFile.Open(Headers, h.ToArray());
            _callbackCount = 0;
            _startTick = CurrentTicksMs;
            // The first tick lands half a second past a whole second, 500 to 1500 ms away; started
            // at tick ...300 ms it waits 1200 ms, so timestamps fall mid-second.
            var firstInterval = (int)(1500 - _startTick % 1000);
            _startTick += firstInterval;
            _logTimer = new Timer(LogTimerCallback, null, firstInterval, 0);
        }

        /// <summary>
        /// Stops logging.
        /// </summary>
        public void Stop()
        {
            // Dispose before clearing, so IsLogging turns false only once the timer is gone.
            _logTimer?.Dispose();
            _logTimer = null;
            _logFile.Close();
        }

        private void LogTimerCallback(object stateInfo)
        {
            try
            {
                var line = new List<string>();
                var skipLine = false;
                line.Add(DateTime.Now.ToString(DateTimeFormat));
                // A failed read still writes the row, holding only the timestamp, so the time
                // series keeps every tick.
                try
                {
                    if (_device.IsConnected)
                        line.AddRange(_device.ReadValuesAsString(_parameters, false));
                    else
                    {
                        // Blank cells keep the column count equal to the headers; with empty lines
                        // off, a disconnected tick writes no row.
                        if (_logEmptyLines)
                            for (int i = 0; i < _parameters.Length; i++)
                                line.Add(string.Empty);
                        else
                            skipLine = true;
                    }
                }
                catch (Exception lineEx) 
                {
                    Error.Instance.Report($"Unable to append line to log file ({lineEx.Message})", Environment.StackTrace);
                }
                if (!skipLine)
                    _logFile.AppendLine(line.ToArray());
                _callbackCount++;
                // Each delay is measured from the fixed start, not from the previous tick, so
                // callback time never adds up as drift; a late tick gets delay 0.
                var nextInterval = (int)Math.Max(0, _startTick + (long)_callbackCount * _intervalMs - CurrentTicksMs);
                // A period of 0 makes the timer one-shot, so only one callback runs at a time and
                // each reschedules the next.
                _logTimer.Change(nextInterval, 0);
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
            }
        }
    }
}
