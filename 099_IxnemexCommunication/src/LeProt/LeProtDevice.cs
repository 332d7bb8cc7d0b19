using Ixnemex.Common.Logging;
using Ixnemex.Communication.ApplicationFeatures;
using Ixnemex.Communication.ApplicationFeatures.Protobuf;
using Ixnemex.Communication.Behavior.ParameterUpdateStrategies;
using Ixnemex.Core.Data;
using Ixnemex.Communication.IO;
using Ixnemex.Communication.Utilities;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using GenericLogSpec = Ixnemex.Comm.LeProt.LeProtLogFilterSpec;
using Upload1 = Ixnemex.Comm.LeProt.Upload1;
using Upload2 = Ixnemex.Comm.LeProt.Upload2;

namespace Ixnemex.Communication.LeProt
{
    public sealed class LeProtDevice : Device, INotifyPropertyChanged
    {
        private const int DefaultConnectTimeOutMs = 30000;
        private const int DefaultTransmitRetries = 3;
        private const int MinTransmitRetries = 0;
        private const int MaxTransmitRetries = 8;
        // Upload1 feature flags (bit 0: format code instead of scale, bit 2: fast update), as the protocol library reads them.
        private const byte Upload1FormatFlag = 0x01;
        private const byte Upload1FastUpdateFlag = 0x04;

        /// <summary>
        /// Underlying protocol master
        /// </summary>
        private readonly LeProtMaster _leProtMaster;

        /// <summary>
        /// Cache of parameter values
        /// </summary>
        private readonly ValueCache<LeProtParameterValue> _cache;

        /// <summary>
        /// LABUSS soft features
        /// </summary>
        private LaBussSoftFeatures _laBussSoftFeatures;

        /// <summary>
        /// Compatibility mode
        /// </summary>
        public LeProtCompatibilityMode CompatibilityMode { get; set; }

        /// <summary>
        /// Whether the parameter definitions may hold the same id twice (the Lanvozo plug-in, 065,
        /// sets it). This device version always accepts doublets: the last definition of an id wins.
        /// </summary>
        public bool AllowParameterDouplets { get; set; }

        /// <summary>
        /// Is connected to device
        /// </summary>
        public override bool IsConnected => !string.IsNullOrEmpty(Information);

        public int TransmitRetries
        {
            get => _transmitRetries;
            set
            {
                // Values from 0 to 8 are accepted. Anything else throws and keeps the current
                // value.
                if (value >= MinTransmitRetries && value <= MaxTransmitRetries)
                    _transmitRetries = value;
                else
                    throw new ArgumentOutOfRangeException($"{nameof(TransmitRetries)} must be in the range {MinTransmitRetries} to {MaxTransmitRetries}.");
            }
        }

        /// <summary>
        /// Supports access level attribute?
        /// </summary>
        private bool SupportsAccessLevel => (_laBussSoftFeatures & LaBussSoftFeatures.AccessLevel) == LaBussSoftFeatures.AccessLevel;

        /// <summary>
        /// Supports baud rate switching?
        /// </summary>
        private bool SupportsBaudrateSwitching => (_laBussSoftFeatures & LaBussSoftFeatures.SubBps) == LaBussSoftFeatures.SubBps;

        /// <summary>
        /// Supports commands with twice as many parameters?
        /// </summary>
        private bool SupportsFullBuffer => (_laBussSoftFeatures & LaBussSoftFeatures.SubLl) == LaBussSoftFeatures.SubLl;

        /// <summary>
        /// Supports static attribute?
        /// </summary>
        private bool SupportsStatics => (_laBussSoftFeatures & LaBussSoftFeatures.SubStat) == LaBussSoftFeatures.SubStat;

        /// <summary>
        /// Supports upload version 2?
        /// </summary>
        private bool SupportsUpload2 => (_laBussSoftFeatures & LaBussSoftFeatures.SubUpl2) == LaBussSoftFeatures.SubUpl2;

        /// <summary>
        /// Supports file upload?
        /// </summary>
        [Export]
        public bool SupportsFileUpload => (_laBussSoftFeatures & LaBussSoftFeatures.SubFl) == LaBussSoftFeatures.SubFl;

        /// <summary>
        /// Suppoprts file download?
        /// </summary>
        [Export]
        public bool SupportsFileDownload => (_laBussSoftFeatures & LaBussSoftFeatures.SubFlr) == LaBussSoftFeatures.SubFlr;

        /// <summary>
        /// Supports file deletion?
        /// </summary>
        [Export]
        public bool SupportsFileDelete => (_laBussSoftFeatures & LaBussSoftFeatures.SubFldel) == LaBussSoftFeatures.SubFldel;

        /// <summary>
        /// Supports file list?
        /// </summary>
        [Export]
        public bool SupportsFileList => (_laBussSoftFeatures & LaBussSoftFeatures.SubFdir) == LaBussSoftFeatures.SubFdir;

        /// <summary>
        /// Serial Port name
        /// </summary>
        public string SerialPortName => _leProtMaster?.SerialPortName;

        /// <summary>
        /// Name of connected device
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Full device software id
        /// </summary>
        public string Information { get; private set; }

        /// <summary>
        /// File name of data file
        /// </summary>
        public string DataFileName => FileUtility.Combine(Folder.Data, ToFileName(Name + ".xml"));

        /// <summary>
        /// File name of snapshot file
        /// </summary>
        public string SnapshotFileName => FileUtility.Combine(Folder.Snapshots, ToFileName(Name + ".csv"));

        /// <summary>
        /// Replaces characters that are not allowed in a file name (including directory separators)
        /// </summary>
        /// <param name="name">Name to use as file name</param>
        /// <returns>File name</returns>
        private static string ToFileName(string name)
        {
            var invalidChars = Path.GetInvalidFileNameChars();
            // Each invalid character becomes '_'. For example, "A/B:1.xml" becomes "A_B_1.xml".
            return new string(name.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Parameters on device
        /// </summary>
        public Dictionary<string, LeProtParameterInfo> Parameters { get; private set; }


        public override IEnumerable<ValueInfo> ValueInfoList => Parameters.Values;

        /// <summary>
        /// Number of data of bytes per request
        /// </summary>
        private int NumberDataOfBytes
        {
            get
            {
                // The byte budget per read request. It is used both to split requests and as the
                // size asked of GetRaw.
                switch (CompatibilityMode)
                {
                    case LeProtCompatibilityMode.Extended:
                        return 240;

                    case LeProtCompatibilityMode.Legacy:
                        return 70;

                    default:
                        return 241;
                }
            }
        }

        /// <summary>
        /// The max number of parameters getPar can return
        /// </summary>
        private int NumberOfRequestParameters
        {
            get
            {
                switch (CompatibilityMode)
                {
                    case LeProtCompatibilityMode.Extended:
                        return 120;

                    case LeProtCompatibilityMode.Legacy:
                        return 24;

                    default:
                        return 120;
                }
            }
        }

        private readonly Microsoft.Extensions.Logging.ILogger _log =
            ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.LeProt.LeProtDevice");

        private int _transmitRetries = DefaultTransmitRetries;

        private int _responseTimeoutCount;

        /// <summary>
        /// Token used to cancel the connect loop.
        /// </summary>
        private CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Initializes a new instance of the <see cref="LeProtDevice"/> class
        /// </summary>
        /// <param name="address">Device address</param>
        /// <param name="leProtMaster">LeProtMaster</param>
        internal LeProtDevice(string address, LeProtMaster leProtMaster) :
            base(new UpdateOnChangedStrategy<LeProtParameterValue>())
        {
            Address = address;
            // Parameter ids are matched without regard to case, both here and in FindValueInfo and
            // CheckValueInfoExist.
            Parameters = new Dictionary<string, LeProtParameterInfo>(StringComparer.OrdinalIgnoreCase);

            // Defaults.
            CachingIntervalMs = 100;
            ConnectTimeOutMs = DefaultConnectTimeOutMs;
            CompatibilityMode = LeProtCompatibilityMode.Auto;

            if (AddressAsInt < 0 || AddressAsInt > 0x3F)
                throw new CommunicationException($"Invalid slave address (0 - 63)");
            _leProtMaster = leProtMaster;
            _leProtMaster.PropertyChanged += LeProtMasterPropertyChanged;
            _cache = new ValueCache<LeProtParameterValue>();
        }

        /// <summary>
        /// Propagate PropertyChanged event from the underlying LeProtMaster object.
        /// </summary>
        private void LeProtMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Connect to device
        /// </summary>
        /// <param name="progressCallback">Progress callback</param>
        /// <param name="deviceInformationCheckCallback">User supplied callback where validation of firmware can be made. Return null if validation is successful, otherwise return user-defined data (i.e. exception or string) which will be returned to the caller as Error - see the Connect callback in WclConnection class.</param>
        /// <exception cref="T:Ixnemex.Communication.CommunicationException">An error occurred</exception>
        /// <exception loc-id="T:Ixnemex.Communication.UnsupportedHardwareException">Unsupported hardware or firmware</exception>
        public override void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            _responseTimeoutCount = 0;

            if (_cancelTokenSource.IsCancellationRequested)
            {
                _cancelTokenSource.Dispose();
                _cancelTokenSource = new CancellationTokenSource();
            }

            var baudRateSwitched = false;

            // Reset all available properties
            Parameters.Clear();
            _cache.Clear();

            // Make sure that master is listening with default baud.
            _leProtMaster.ChangeToDefaultBaudRate();

            // Figure out CompatibilityMode.
            CompatibilityMode = LeProtCompatibilityMode.Legacy; // Supports at least 24 parameters when getting raw (UPL2).

            // Number of ms to wait for a valid response.
            var waitMs = ConnectTimeOutMs;

            _log.LogDebug("Connect: Trying to connect...");
            var timeStart = DateTime.Now;

            // Connect
            while (!_cancelTokenSource.Token.IsCancellationRequested)
            {
                // Send keep alive
                try
                {
                    KeepAlive();
                    _log.LogDebug("Connect: OK, keep alive sent.");
                    break;
                }
                catch
                {
                    // Timeout?
                    if (_leProtMaster.SupportsFallbackBaudRate())
                    {
                        // If there is a fallback baud rate - wait only half the timeout before trying it.
                        waitMs = ConnectTimeOutMs / 2;
                    }
                    else
                    {
                        // No fallback baud rate.
                        waitMs = ConnectTimeOutMs;
                    }

                    if ((DateTime.Now - timeStart).TotalMilliseconds >= waitMs)
                    {
                        // Timed out - throw or try fallback baud rate.
                        var errorMsg = "Unable to connect to device (address '" + Address + "')";
                        if (_leProtMaster.SupportsFallbackBaudRate())
                        {
                            baudRateSwitched = true;
                        }
                        else
                        {
                            _log.LogError(errorMsg);
                            Error.Instance.Report(errorMsg, Environment.StackTrace);
                            throw new CommunicationException(errorMsg);
                        }
                    }
                }

                // Once this is set it stays set. Later passes try the fallback rate in the first
                // try block as well, because the master has already switched.
                if (baudRateSwitched)
                {
                    // Try connecting with fallback baud rate.
                    _leProtMaster.ChangeToFallbackBaudRate();
                    try
                    {
                        KeepAlive();
                        _log.LogDebug("Connect: OK, keep alive sent.");
                        break;
                    }
                    catch
                    {
                        if ((DateTime.Now - timeStart).TotalMilliseconds >= ConnectTimeOutMs) // Total timeout
                        {
                            // Timeout
                            var errorMsg = "Unable to connect to device (address '" + Address + "')";
                            _log.LogError(errorMsg);
                            Error.Instance.Report(errorMsg, Environment.StackTrace);
                            throw new CommunicationException(errorMsg);
                        }
                    }
                }

                if (_cancelTokenSource.Token.IsCancellationRequested)
                    continue;

                // Pause before retrying.
                Thread.Sleep(1000);
            }

            // A cancelled connect returns quietly, with no device information read and no device
            // thread started.
            if (_cancelTokenSource.Token.IsCancellationRequested)
                return; // Nothing more to do here, break out of method without throwing exception.

            // Read information.
            Information = _leProtMaster.GetSwId((byte)AddressAsInt, TransmitRetries);
            if (deviceInformationCheckCallback != null)
            {
                var result = deviceInformationCheckCallback(Information) as DeviceInformationResult;
                if (result != null && !result.Success)
                    throw new UnsupportedHardwareException(
                        "Device information check failed.",
                        result.ExpectedIdentifier,
                        result.FoundIdentifier);
            }

            ParseInformation();

            // Switch to maximum baud rate
            if (SupportsBaudrateSwitching) _leProtMaster.ChangeToMaximumBaudRate((byte)AddressAsInt, TransmitRetries);

            // CompatibilityMode.
            CompatibilityMode = SupportsFullBuffer ? LeProtCompatibilityMode.Extended : LeProtCompatibilityMode.Legacy;

            // Parameter parameters.
            LeProtParameterInfo[] parameters = LoadParametersFromFile(DataFileName);
            if (parameters == null)
            {
                // If any valid or usable data from file, get parameters from device and save to file.
                if (!_cancelTokenSource.Token.IsCancellationRequested)
                {
                    if (SupportsUpload2)
                    {
                        // Use UPLA2.
                        _log.LogDebug("Connect: Getting parameter defs from device (upload2).");
                        parameters = GetParametersViaUpload2(progressCallback);
                    }
                    else
                    {
                        // Use UPLA1.
                        _log.LogDebug("Connect: Getting parameter defs from device (upload1).");
                        parameters = GetParametersViaUpload1(progressCallback);
                    }

                    if (!_cancelTokenSource.Token.IsCancellationRequested)
                    {
                        _log.LogDebug("Connect: Saving parameter defs in " + DataFileName + " .");
                        ParameterFile.Save(DataFileName, Information, parameters);
                    }
                }
            }
            else
            {
                // Found valid data in file.
                _log.LogDebug("Connect: OK, already got parameter defs in " + DataFileName + " .");
            }

            // Add parameters to dictionary.
            if (!_cancelTokenSource.Token.IsCancellationRequested)
            {
                if (parameters != null)
                {
                    foreach (LeProtParameterInfo param in parameters)
                        Parameters[param.Id] = param;
                }
                else
                {
                    _log.LogError("Connect: Could not get parameter defs.");
                }
            }

            // Download application features stream.
            if (!_cancelTokenSource.Token.IsCancellationRequested && SupportsFileDownload)
            {
                using var stream = new MemoryStream();
                // An empty feature set is assigned first, so ApplicationFeatures is never left
                // unset when the download fails, returns nothing, or the loop runs out of tries.
                ApplicationFeatures = new DeviceApplicationFeatures(null);

                // Download with a couple of retries due to an issue with file number on master side.
                for (var triesRemaining = 2; triesRemaining > 0; triesRemaining--)
                {
                    var result = DownloadFile("AppFeat", stream, null);
                    if (result.Status == LeProtResultStatus.Ok)
                    {
                        // A successful but empty download leaves the empty feature set in place
                        // and stops retrying.
                        if (stream.Length <= 0)
                            break;

                        stream.Seek(0, SeekOrigin.Begin);
                        ApplicationFeatures = ApplicationFeaturesProtobufLoader.Load(stream);
                        break;
                    }
                }
            }

            if (!_cancelTokenSource.Token.IsCancellationRequested)
            {
                _log.LogDebug("Connect: Starting device thread.");
                this.StartDeviceThread();
            }
        }

        /// <summary>
        /// Cancel connect
        /// </summary>
        public override void ConnectCancel()
        {
            // Cancel connect method.
            _cancelTokenSource.Cancel();
        }

        /// <summary>
        /// Load device parameters and cache from file
        /// </summary>
        /// <param name="parameterFileName">Parameter cache file name</param>
        /// <returns>Parameters loaded from file, or null when none could be loaded</returns>
        public LeProtParameterInfo[] LoadParametersFromFile(string parameterFileName)
        {
            LeProtParameterInfo[] parameters = null;

            // Load data from file
            if (FileUtility.Exist(parameterFileName))
            {
                // Load xml serialized parameter list
                parameters = ParameterFile.Load(parameterFileName);
                // An unreadable cache file is deleted and null is returned. Connect then fetches
                // the definitions from the device again and writes a new file.
                if (parameters == null)
                {
                    // Data was invalid
                    FileUtility.Delete(parameterFileName);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Disconnect from device and cancel and connect
        /// </summary>
        public override void Disconnect()
        {
            _log.LogInformation("Disconnect.");

            this.StopDeviceThread();

            // Reset
            Parameters.Clear();
            _cache.Clear();

            // An empty Information makes IsConnected false.
            Information = string.Empty;
        }

        /// <summary>
        /// Find parameter info with name
        /// </summary>
        /// <param name="name">Parameter name</param>
        /// <returns>ParameterInfo</returns>
        /// <exception cref="CommunicationException">Not found</exception>
        public override ValueInfo FindValueInfo(string name)
        {
            // A key that is present but maps to null is treated the same as an unknown parameter.
            if (!Parameters.TryGetValue(name, out LeProtParameterInfo parameterInfo) || parameterInfo == null)
            {
                _log.LogError("FindValueInfo: Unknown parameter " + name + ".");
                throw new CommunicationException("Unknown parameter " + name);
            }

            return parameterInfo;
        }

        public override bool CheckValueInfoExist(string id) => Parameters.ContainsKey(id);

        /// <summary>
        /// Sends a keep alive telegram.
        /// </summary>
        public void KeepAlive()
        {
            _leProtMaster.KeepAlive((byte)AddressAsInt, TransmitRetries);
        }

        /// <summary>
        /// Read values for the ValueInfo array
        /// </summary>
        /// <param name="valueInfos">List of value info</param>
        /// <param name="forceRead">When caching is enabled forceRead will always fetch the values from the device and update the cache</param>
        /// <param name="progressCallback">Progress callback</param>
        public override Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead,
            ProgressCallback progressCallback = null)
        {
            _log.LogDebug("ReadValues called.");

            var missingInfo = new List<ValueInfo>();
            var valueInfoList = valueInfos as IList<ValueInfo> ?? valueInfos.ToList();

            //
            // Read all parameters from device and update cache
            // when CachingIntervalMs greater than 0 is not in effect and
            // there is parameters to read end the device thread is not running
            // or forceRead is true
            //
            if (IsCaching && !forceRead)
            {
                foreach (var valueinfo in valueInfoList.Where(valueInfo => !_cache.Exists(valueInfo)))
                {
                    if (valueinfo == null)
                    {
                        _log.LogError("ReadValues: valueInfo was null.");
                    }
                    else
                    {
                        _log.LogDebug("ReadValues: " + (valueinfo.Id ?? "null") + " not found in cache - to be updated.");
                    }

                    missingInfo.Add(valueinfo);
                }
            }
            else
            {
                missingInfo.AddRange(valueInfoList);
            }
            
            // In cached mode, only the parameters missing from the cache are read from the device.
            // With forceRead, or when not caching, all of them are read.
            var requests = SplitToReadRequests(missingInfo.ToArray());
            for (var i = 0; i < requests.Count; i++)
            {
                try
                {
                    UpdateParameters(requests[i]);
                }
                catch (TimeoutException)
                {
                    _log.LogWarning(
                        "ReadValues: UpdateParameters timed out on request index {0} (first item is {1}, count {2}).",
                        i, requests[i] == null ? "(no request)" :
                        !requests[i].Any() ? "(empty request)" :
                        requests[i][0] == null ? "null" : requests[i][0].Id ?? "(no id)",
                        requests[i] != null ? requests[i].Count().ToString() : "(no request)");
                    OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
                    // A timeout stops the remaining blocks. The cache is still returned for every
                    // requested parameter, including those not refreshed.
                    break;
                }

                if (progressCallback != null)
                    progressCallback((int) (i*(100.0/requests.Count)));
            }

            return _cache.Get(valueInfoList);
        }

        /// <summary>
        /// Write parameter values to device
        /// </summary>
        /// <param name="values">Parameter values to write to device</param>
        /// <param name="progressCallback">Progress callback</param>
        /// <exception cref="CommunicationException">When writing could not be done</exception>
        public override void WriteValues(Value[] values, ProgressCallback progressCallback)
        {
            for (var i = 0; i < values.Length; i++)
            {
                _log.LogInformation(string.Format("Writing {0} = {1}", values[i].Information.Id, values[i].Content));
                LeProtParameterValue parameterValue = values[i] as LeProtParameterValue;
                // Values that are not LeProtParameterValue are logged and counted in progress but
                // never written.
                if (parameterValue != null)
                {
                    LeProtParameterInfo parameter = parameterValue.Information as LeProtParameterInfo;
                    byte[] buffer = parameterValue.Encode();
                    WriteParameterAsBytes(parameter, buffer);
                }
                if (progressCallback != null)
                    progressCallback((int)(i * (100.0/values.Length)));
            }
        }

        /// <summary>
        /// Write parameter to device
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <param name="value">Byte array with value</param>
        /// <exception cref="CommunicationException">Unable to write</exception>
        public void WriteParameterAsBytes(LeProtParameterInfo parameter, byte[] value)
        {
            if (value == null || value.Length == 0)
                throw new CommunicationException("Unable to convert value before writing.");

            _leProtMaster.SetPar((byte)AddressAsInt, parameter.Index, (byte)parameter.DataType, value, TransmitRetries);
            // The cache entry is removed after the write, so the next read goes to the device and
            // not to the old value.
            _cache.Remove(parameter);

            if (ReadAfterWrite)
                this.ReadValue(parameter, true);
        }

        /// <summary>
        /// Download data log file.
        /// </summary>
        /// <param name="filename">Filename (full path), when file does already exist it will be replaced</param>
        /// <param name="token">Token to cancel operation</param>
        /// <exception cref="CommunicationException">Unable to download data log file</exception>
        public void DownloadDataLog(string filename, CancellationToken token)
        { this.DownloadDataLog(filename, null, token); }

        public void DownloadDataLog(string filename, CancellationToken token, GenericLogSpec logSpec)
        { this.DownloadDataLog(filename, null, token, logSpec); }

        /// <summary>
        /// Download data log file.
        /// </summary>
        /// <param name="filename">Filename (full path), when file does already exist it will be replaced</param>
        /// <param name="progressCallback">Progress callback</param>
        /// <param name="token">Token to cancel operation</param>
        /// <exception cref="CommunicationException">Unable to download data log file</exception>
        public void DownloadDataLog(string filename, ProgressCallback progressCallback, CancellationToken token)
        {
            var filespec = new GenericLogSpec();
            filespec.ucUploadType = (byte) 0;
            filespec.ulTypeMask = (UInt32) 0;
            filespec.ucSectionFrom = (byte) 0;
            filespec.ucSectionTo = (byte) 0xFF;
            filespec.ulDateFrom = (UInt32) 0x00000000;
            filespec.ulDateTo = (UInt32) 0x00000000;
            filespec.ulReserved = (UInt32) 0x00000000;
            this.DownloadDataLog(filename, progressCallback, token, filespec);
        }

        public void DownloadDataLog(string filename, ProgressCallback progressCallback, CancellationToken token, GenericLogSpec logSpec)
        {
            if (filename == null) throw new ArgumentNullException("filename");
            // Download data log file.
            try
            {
                using (FileStream stream = File.Create(filename))
                {
                    this.DownloadDataLog(stream, progressCallback, token, logSpec);
                }
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                // Throw.
                throw new CommunicationException(exception.Message);
            }
        }

        public void DownloadDataLog(Stream stream, ProgressCallback progressCallback, CancellationToken token)
        {
            if (stream == null) throw new ArgumentNullException("stream");

            var filespec = new GenericLogSpec();
            filespec.ucUploadType = (byte)0;
            filespec.ulTypeMask = (UInt32)0;
            filespec.ucSectionFrom = (byte)0;
            filespec.ucSectionTo = (byte)0xFF;
            filespec.ulDateFrom = (UInt32)0x00000000;
            filespec.ulDateTo = (UInt32)0x00000000;
            filespec.ulReserved = (UInt32)0x00000000;
            this.DownloadDataLog(stream, progressCallback, token, filespec);
        }

        public void DownloadDataLog(Stream stream, ProgressCallback progressCallback, CancellationToken token, GenericLogSpec logSpec, bool skipHeader = false)
        {
            if (stream == null) throw new ArgumentNullException("stream");
            // Any value of zero or less is left as it is, because the caching interval is already
            // 0 during the transfer.
            var cachingIntervalMsPrevious = this.CachingIntervalMs;
            try
            {
                // Prevent caching during operation.
                this.CachingIntervalMs = 0;

                // Download file.
                var buffer = _leProtMaster.DownloadDataLog((byte)AddressAsInt, progressCallback, token, logSpec, TransmitRetries);

                // Write to stream if file has been download from device.
                if (!token.IsCancellationRequested && buffer.Length > 0)
                {
                    // Write datalog header (callers that add the log to a file of their own skip it).
                    var datestamp = Encoding.ASCII.GetBytes("Datalog extracted on " + DateTime.Now.ToString("dd-MM-yyyy", DateTimeFormatInfo.InvariantInfo));
                    // The header is always 32 bytes. For example, "Datalog extracted on " plus a
                    // 10-character date is 31 bytes, padded with one zero byte.
                    var dataLogHeader = (datestamp.Concat(Enumerable.Repeat<byte>(0, 32 - datestamp.Length))).ToArray();
                    if (!skipHeader)
                        stream.Write(dataLogHeader, 0, Math.Min(dataLogHeader.Length, 32));

                    // Write datalog.
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                // Throw.
                throw new CommunicationException(exception.Message);
            }
            finally
            {
                // Restore original CachingIntervalMs.
                if (cachingIntervalMsPrevious > 0)
                    this.CachingIntervalMs = cachingIntervalMsPrevious;
            }
        }

        /// <summary>
        /// Upload file from stream (reads to end)
        /// </summary>
        /// <param name="filename">File name</param>
        /// <returns>LeProtResult</returns>
        [Export]
        public LeProtResult UploadFile(string filename)
        { return this.UploadFile(filename, null); }

        /// <summary>
        /// Upload file from stream (reads to end)
        /// </summary>
        /// <param name="filename">File name</param>
        /// <param name="progressCallback">Procress callback</param>
        /// <exception cref="CommunicationException">Fied does not exist or some other error occured (File transfer is not supported, bye byte count is invalid, stream does not support reading)</exception>
        /// <returns>LeProtResult</returns>
        public LeProtResult UploadFile(string filename, ProgressCallback progressCallback)
        {
            _log.LogInformation($"UploadFile called with filename: {filename}.");

            if (!this.SupportsFileUpload)
            {
                _log.LogError("File upload is not supported.");
                throw new CommunicationException("File upload is not supported.");
            }
            if (filename == null) throw new ArgumentNullException("filename");
            if (!File.Exists(filename)) throw new CommunicationException("File " + filename + " does not exist.");
            try
            {
                using (FileStream stream = File.OpenRead(filename))
                {
                    // Only the bare file name goes to the device. The local folder path is never
                    // sent.
                    var fileName = Path.GetFileName(filename);
                    return this.UploadFile(fileName, stream, progressCallback);
                }
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                // Throw.
                throw new CommunicationException(exception.Message);
            }
        }

        /// <summary>
        /// Download file
        /// </summary>
        /// <param name="filename">Filename (full path), when file does already exist it will be replaced</param>
        /// <param name="progressCallback">Progress callback</param>
        /// <returns>LeProtResult</returns>
        /// <exception cref="CommunicationException">File could not be created (file is readonly etc.)</exception>
        public LeProtResult DownloadFile(string filename, ProgressCallback progressCallback)
        {
            _log.LogInformation($"DownloadFile called with filename: {filename}.");

            if (!this.SupportsFileDownload)
            {
                _log.LogError("File download is not supported.");
                throw new CommunicationException("File download is not supported.");
            }
            if (filename == null) throw new ArgumentNullException("filename");
            // Delete file if it exist
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch(Exception exception)
                {
                    throw new CommunicationException("File " + filename + " cannot be deleted - is it open? (" + exception.Message + ").");
                }
            }

            // Create or append destination file
            try
            {
                using (FileStream stream = File.Create(filename))
                {
                    var fileName = Path.GetFileName(filename);
                    return this.DownloadFile(fileName, stream, progressCallback);
                }
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                // Throw.
                throw new CommunicationException(exception.Message);
            }
        }

        public LeProtResult UploadFile(string fileName, Stream stream, ProgressCallback progressCallback)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            var cachingIntervalMsPrevious = this.CachingIntervalMs;
            try
            {
                // Prevent caching during operation.
                this.CachingIntervalMs = 0;

                // Failures come back as a Failure result and are not thrown. Only the path-based
                // overload turns them into a CommunicationException.
                return _leProtMaster.UploadFile((byte)AddressAsInt, fileName, stream, progressCallback);
            }
            catch (Exception exception)
            {
                return LeProtResult.Failure(exception);
            }
            finally
            {
                // Restore original CachingIntervalMs.
                if (cachingIntervalMsPrevious > 0)
                    this.CachingIntervalMs = cachingIntervalMsPrevious;
            }
        }

        public LeProtResult DownloadFile(string fileName, Stream stream, ProgressCallback progressCallback = null)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            var cachingIntervalMsPrevious = this.CachingIntervalMs;
            try
            {
                // Prevent caching during operation.
                this.CachingIntervalMs = 0;

                // Download file.
                var result = _leProtMaster.DownloadFile((byte)AddressAsInt, fileName, stream, progressCallback);

                // A Failure result is reported here and also returned. Callers should not report
                // it a second time.
                if (result.Status == LeProtResultStatus.Failed && result.Exception != null)
                    Error.Instance.Report(result.Exception);

                return result;
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                return LeProtResult.Failure(exception);
            }
            finally
            {
                // Restore original CachingIntervalMs.
                if (cachingIntervalMsPrevious > 0)
                    this.CachingIntervalMs = cachingIntervalMsPrevious;
            }
        }

        public LeProtResult DeleteFile(string fileName)
        {
            var cachingIntervalMsPrevious = this.CachingIntervalMs;
            if (!this.SupportsFileDelete)
            {
                _log.LogError("File deletion is not supported.");
                throw new CommunicationException("File deletion is not supported.");
            }
            try
            {
                // Prevent caching during operation.
                this.CachingIntervalMs = 0;

                // Delete file.
                LeProtResult result = _leProtMaster.DeleteFile((byte)AddressAsInt, fileName);

                if (result.Status == LeProtResultStatus.Failed && result.Exception != null)
                    Error.Instance.Report(result.Exception);

                return result;
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                return LeProtResult.Failure(exception);
            }
            finally
            {
                // Restore original CachingIntervalMs.
                if (cachingIntervalMsPrevious > 0)
                    this.CachingIntervalMs = cachingIntervalMsPrevious;
            }
        }

        public LeProtResult DownloadFileList(Stream stream, ProgressCallback progressCallback)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            if (!this.SupportsFileList)
            {
                _log.LogError("Device does not support file listing.");
                throw new CommunicationException("Device does not support file listing.");
            }

            var cachingIntervalMsPrevious = this.CachingIntervalMs;
            try
            {
                // Prevent caching during operation.
                this.CachingIntervalMs = 0;

                // Download file list.
                LeProtResult result = _leProtMaster.DownloadFileList((byte)AddressAsInt, stream, progressCallback);

                if (result.Status == LeProtResultStatus.Failed && result.Exception != null)
                    Error.Instance.Report(result.Exception);

                return result;
            }
            catch (Exception exception)
            {
                Error.Instance.Report(exception);
                return LeProtResult.Failure(exception);
            }
            finally
            {
                // Restore original CachingIntervalMs.
                if (cachingIntervalMsPrevious > 0)
                    this.CachingIntervalMs = cachingIntervalMsPrevious;
            }
        }

        /// <summary>
        /// Names of the files in a folder of the device, read from the device's file list
        /// (DownloadFileList). The source gives no list format: it is read as text with one path
        /// per line, and the entries below devicePath are returned relative to it.
        /// </summary>
        public List<string> ListFiles(string devicePath, ProgressCallback progressCallback)
        {
            using (var stream = new MemoryStream())
            {
                var result = DownloadFileList(stream, progressCallback);
                if (result.Status != LeProtResultStatus.Ok)
                    throw result.Exception ?? new CommunicationException("Unable to read the file list.");

                var folder = (devicePath ?? string.Empty).TrimEnd('/', '\\');
                return Encoding.ASCII.GetString(stream.ToArray())
                    .Split(new[] { '\r', '\n', '\0' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Trim())
                    .Where(path => folder.Length == 0 || (path.Length > folder.Length + 1 && path.StartsWith(folder, StringComparison.OrdinalIgnoreCase) && (path[folder.Length] == '/' || path[folder.Length] == '\\')))
                    .Select(path => folder.Length == 0 ? path.TrimStart('/', '\\') : path.Substring(folder.Length + 1))
                    .ToList();
            }
        }

        /// <summary>
        /// Create snapshot of all parameters with value to disk
        /// </summary>
        /// <exception cref="CommunicationException">Unable to create snapshot</exception>
        public string CreateSnapshot()
        {
            return CreateSnapshot(SnapshotFileName);
        }

        public string CreateSnapshot(string filePath)
        {
            // Add snapshot.
            try
            {
                _log.LogDebug("CreateSnapshot: Creating file {0} .", filePath);
                FileUtility.EnsureFolderExist(FileUtility.GetFolder(filePath));
                var snapshot = new CsvFile(filePath);
                var line = new StringBuilder();
                line.AppendLine(); // Append header
                snapshot.Open(null,
                    new[] { "Time Stamp", "Parameter Name", "Type", "Format", "Number Value", "String Value", "Bytes Value" });
                foreach (LeProtParameterInfo parameter in Parameters.Values)
                {
                    // With forceRead false, snapshot values can come from the cache, not a fresh
                    // device read.
                    var value = this.ReadValue(parameter, false) as LeProtParameterValue;
                    if (value != null)
                    {
                        snapshot.AppendLine(value.TimeStamp.ToString(CultureInfo.InvariantCulture),
                            parameter.Id,
                            parameter.DataType.ToString(),
                            LeProtParameterInfo.GetFormat(parameter.Format),
                            value.ToDouble().ToString(),
                            value.ToString(),
                            BitConverter.ToString(value.Encode()));
                    }
                    else
                    {
                        _log.LogError("CreateSnapshot: Missing device value for parameter {0}.", parameter == null ? "null" : (parameter.Id ?? "(no id)"));
                    }
                }
                snapshot.Close();
            }
            catch(Exception e)
            {
                var errorMsg = "Error occured the snapshot could not be created (" + e.Message + ").";
                _log.LogError(errorMsg);
                Error.Instance.Report(errorMsg, Environment.StackTrace);
                // Throw exception.
                throw new CommunicationException(errorMsg);
            }

            return filePath;
        }

        protected internal override void DeviceThread()
        {
            DeviceThreadDone = new ManualResetEvent(false);
            var index = 0;
            // The blocks are built once from the parameters known when the thread starts.
            var requests = SplitToReadRequests(Parameters.Values.ToArray());
            if (requests.Count > 0)
            {
                var first = true;
                while (DeviceThreadRunning)
                {
                    try
                    {
                        if (SupportsBaudrateSwitching && first == false)
                        {
                            // Change baudrate to maximum.
                            _leProtMaster.ChangeToMaximumBaudRate((byte)AddressAsInt, TransmitRetries);
                            first = true;
                        }
                        if (IsCaching)
                        {
                            var request = requests[index];
                            UpdateParameters(request);

                            index++;
                            // Polling cycles through the blocks one per pass and wraps round to
                            // the first block after the last.
                            if (index >= requests.Count)
                                index = 0;
                        }
                        else if (IsKeepingAliveOrCaching)
                        {
                            // A keep-alive is sent once the last one is older than the interval
                            // minus 500 ms. For example, an interval of 2000 ms sends one after
                            // 1500 ms. The margin keeps the loop's 500 ms sleep from letting the
                            // interval run out.
                            if (DateTime.UtcNow.Subtract(_leProtMaster.LastKeepAliveTime).TotalMilliseconds > (KeepAliveIntervalMs - 500))
                                KeepAlive();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Clear information about the paramerters on this page
                        foreach (var parameterInfo in requests[index])
                        {
                            LeProtParameterInfo leParameterInfo = parameterInfo as LeProtParameterInfo;
                            if (leParameterInfo != null)
                                _cache.Remove(leParameterInfo);
                        }
                        Error.Instance.Report(exception);
                        OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
                        Thread.Sleep(1000);

                        // Assume that the baud rate is set incorrectly.
                        // Change to default baud rate (some non-matching devices can change their baud rate to default when they detect an error, e.g. wrong baud rate detected).
                        _leProtMaster.ChangeToDefaultBaudRate();
                        first = false;
                    }
                    finally
                    {
                        // Every pass ends with a pause, including passes that threw. This paces
                        // polling at CachingIntervalMs and keep-alive checks at 500 ms.
                        if (IsCaching)
                            Thread.Sleep(CachingIntervalMs);
                        else
                            Thread.Sleep(500);
                    }
                }
                DeviceThreadDone.Set();
            }
        }

        /// <summary>
        /// Update parameter values from device
        /// </summary>
        /// <param name="request">Parameter request</param>
        private void UpdateParameters(ValueInfo[] request)
        {
            _log.LogDebug("UpdateParameters called.");

            var index = 0;

            var parametersToUpdate = request.Cast<LeProtParameterInfo>()
                .Where(p => p != null)
                .Where(p => (p.Flags & DfFlags.Static) != DfFlags.Static || _cache.Get(p) == null || _cache.Get(p).Content == null)
                .ToList();

            var parameterIndexes = parametersToUpdate.Select(p => p.Index).ToList();

            // Get raw data from device.
            _log.LogDebug("UpdateParameters: Getting raw data ({0} bytes).", NumberDataOfBytes);
            // The reply holds the values packed back to back, in the order of parameterIndexes.
            // The decode loop below walks parametersToUpdate in that same order, so the two lists
            // must never be filtered or sorted apart.
            var data = _leProtMaster.GetRaw((byte)AddressAsInt, parameterIndexes.ToArray(), NumberDataOfBytes,
                TransmitRetries);

            // Set the same time stamp on all parameters in the response.
            var timestamp = DateTime.Now;

            _log.LogDebug("UpdateParameters: Got raw data ({0} bytes).", data.Count());

            // Prepare all data items.
            foreach (var parameter in parametersToUpdate)
            {
                // The value object is passed to the update strategy, which decides whether the
                // cache changes and whether OnValueChanged fires.
                LeProtParameterValue parameterValue = new LeProtParameterValue(parameter) {TimeStamp = timestamp }; // Set the response timestamp.
                _log.LogDebug("UpdateParameters: Decoding parameter {0} value, data index {1}.",
                    parameter.Id,
                    index);
                // Decode moves the shared index past the bytes it consumed. This is how each
                // parameter finds where its own value starts in the packed reply.
                parameterValue.Decode(data, ref index);

                if (parameterValue.Content == null)
                {
                    _log.LogDebug("UpdateParameters: Decoded value to null");
                }
                else
                {
                    _log.LogDebug("UpdateParameters: Decoded value to {0}", parameterValue.Content);
                }

                ValueUpdateStrategy.UpdateValue(parameterValue, _cache, OnValueChanged);
            }
        }

        /// <summary>
        /// Splits up the requests into blocks based on the number of parameters
        /// and the size of the parameters
        /// </summary>
        private List<ValueInfo[]> SplitToReadRequests(IEnumerable<ValueInfo> parameters)
        {
            var requests = new List<ValueInfo[]>();
            var size = 0;
            var sizeLimit = NumberDataOfBytes;
            var countLimit = NumberOfRequestParameters;
            var currentRequest = new List<ValueInfo>();

            foreach (var info in parameters)
            {
                size += info.Size;
                // A block is closed when adding the next item would pass either the byte budget or
                // the item-count budget. That item then starts a new block, and its size becomes
                // the running total. For example, in Legacy mode (70 bytes, 24 items), sizes 30,
                // 30, 20 give blocks [30, 30] and [20]. Input order is kept, so each block is read
                // in the same order it was built.
                if (currentRequest.Count < countLimit && size <= sizeLimit)
                {
                    currentRequest.Add(info);
                }
                else
                {
                    requests.Add(currentRequest.ToArray());
                    size = info.Size;
                    currentRequest.Clear();
                    currentRequest.Add(info);
                }
            }
            if (currentRequest.Count > 0)
                requests.Add(currentRequest.ToArray());

            return requests;
        }

        /// <summary>
        /// Parses the information returned by connection
        /// </summary>
        private void ParseInformation()
        {
            if (string.IsNullOrEmpty(Information))
                return;

            // Information is a list of NUL-separated "key=value" entries. Empty pieces are
            // dropped.
            var words = Information.Split(new[] { "\0" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string word in words)
            {
                int laBussSoftFeatures;

                if ((word.StartsWith("05=")))
                {
                    Name = word.Substring(3);
                }
                else if (word.StartsWith("09="))
                {
                    // The "09=" suffix is added to whatever Name already holds. If a "05=" entry
                    // comes after it, that entry replaces the whole name.
                    Name += "_" + word.Substring(3);
                }
                else if (word.StartsWith("20=") && int.TryParse(word.Substring(3), NumberStyles.HexNumber, null, out laBussSoftFeatures))
                {
                    _laBussSoftFeatures = (LaBussSoftFeatures)laBussSoftFeatures;
                }
            }
        }

        /// <summary>
        /// Gets all parameters from device when upload version
        /// 1 is supported
        /// </summary>
        /// <param name="progressCallback">Progress callback</param>
        /// <returns></returns>
        private LeProtParameterInfo[] GetParametersViaUpload1(ProgressCallback progressCallback)
        {
            List<LeProtParameterInfo> parameterList = new List<LeProtParameterInfo>();
            foreach (Upload1 parameter in _leProtMaster.GetUploads((byte)AddressAsInt, _cancelTokenSource.Token, progressCallback, TransmitRetries))
            {
                // Entries whose task has no parameters produce no parameter definition.
                if (parameter.NumberOfParInTask > 0)
                {
                    parameterList.Add(CreateParameter(parameter, new ParameterIndex((int)parameter.Task, (int)parameter.Par)));
                }
            }
            return parameterList.ToArray();
        }

        /// <summary>
        /// Gets all parameters from device when upload version
        /// 2 is supported
        /// </summary>
        /// <param name="progressCallback">Progress callback</param>
        /// <returns></returns>
        private LeProtParameterInfo[] GetParametersViaUpload2(ProgressCallback progressCallback)
        {
            List<LeProtParameterInfo> parameters = new List<LeProtParameterInfo>();
            Upload2[] upload2s = _leProtMaster.GetUpload2s((byte)AddressAsInt, _cancelTokenSource.Token, progressCallback, TransmitRetries);
            string groupName = null;
            ParameterIndex parameterIndex = new ParameterIndex { Group = -1 };
            foreach (Upload2 upload2 in upload2s)
            {
                // Each Taskname entry starts a new group. The group number goes from -1 to 0 for
                // the first group, and the parameter number restarts at 0.
                if (upload2.Type == (byte)ParameterType.Taskname)
                {
                    groupName = BytesToString(upload2.Name);
                    parameterIndex.Parameter = 0;
                    parameterIndex.Group++;
                }
                else
                {
                    try
                    {
                        // Entries that come before the first named group are dropped.
                        if (!String.IsNullOrEmpty(groupName))
                        {
                            parameters.Add(CreateParameter(upload2, groupName, parameterIndex));
                            parameterIndex.Parameter++;
                        }
                    }
                    catch (CommunicationException e)
                    {
                        Error.Instance.Report(e);
                    }
                }
            }
            return parameters.ToArray();
        }

        /// <summary>
        /// Create parameter from UPL1.
        /// </summary>
        /// <param name="upload1">UPL1</param>
        /// <param name="index">Index</param>
        /// <returns>ParameterInfo</returns>
        private LeProtParameterInfo CreateParameter(Upload1 upload1, ParameterIndex index)
        {
            if (!Enum.IsDefined(typeof(ParameterType), upload1.Type))
            {
                throw new CommunicationException($"Unknown Upload1.Type value ({upload1.Type})");
            }

            var useFormat = ((upload1.FeatureFlags & Upload1FormatFlag) == Upload1FormatFlag);
            byte format = useFormat ? upload1.Format : (byte)0;
            uint? scale = null;
            // A scale is used only when the format flag is off. A reported scale of 0 becomes 1.
            if (!useFormat)
                scale = upload1.Scale > 0 ? upload1.Scale : 1;

            var type = (ParameterType)upload1.Type;
            var valueSize = LeProtParameterInfo.ValueSize(type, upload1.Size);
            double minValue;
            double maxValue;
            double? defaultValue;
            EnterpretMinMax(upload1.Min, upload1.Max, upload1.Default, type, out minValue, out maxValue, out defaultValue);

            var id = upload1.TName + "." + upload1.PName;
            byte accessLevelRead;
            byte accessLevelWrite;
            var flags = DecodeFlags(upload1.Flag, out accessLevelRead, out accessLevelWrite);
            var isFastUpdate = ((upload1.FeatureFlags & Upload1FastUpdateFlag) ==
                                Upload1FastUpdateFlag);
            return new LeProtParameterInfo(id, index, type, format, valueSize, flags, accessLevelRead, accessLevelWrite, minValue, maxValue, defaultValue, scale, isFastUpdate);
        }



        /// <summary>
        /// Create parameter from UPL2.
        /// </summary>
        /// <param name="upload2">UPL2</param>
        /// <param name="groupName">Parameter group name</param>
        /// <param name="index">Index</param>
        /// <returns>ParameterInfo</returns>
        private LeProtParameterInfo CreateParameter(Upload2 upload2, string groupName, ParameterIndex index)
        {
            if (!Enum.IsDefined(typeof(ParameterType), upload2.Type))
            {
                throw new CommunicationException($"Unknown Upload2.Type value ({upload2.Type})");
            }

            ParameterType type = (ParameterType)upload2.Type;
            var valueSize = LeProtParameterInfo.ValueSize(type, upload2.Max);
            double minValue;
            double maxValue;
            double? defaultValue;
            // UPL2 entries carry no default value, so their default is always null.
            EnterpretMinMax(upload2.Min, upload2.Max, null, type, out minValue, out maxValue, out defaultValue);
            string id = groupName + "." + BytesToString(upload2.Name);
            byte accessLevelRead;
            byte accessLevelWrite;
            var flags = DecodeFlags(upload2.Flags, out accessLevelRead, out accessLevelWrite);
            return new LeProtParameterInfo(id, index, type, upload2.Format, valueSize, flags, accessLevelRead, accessLevelWrite, minValue, maxValue, defaultValue);
        }

        private static void EnterpretMinMax(int uplMin, int uplMax, int? uplDefault, ParameterType type, out double minValue,
                                             out double maxValue, out double? defaultValue)
        {
            minValue = 0;
            maxValue = 0;
            defaultValue = null;
            switch (type)
            {
                case ParameterType.Int8:
                case ParameterType.Int16:
                case ParameterType.Int32:
                case ParameterType.Enum:
                case ParameterType.Dtime:
                    minValue = uplMin;
                    maxValue = uplMax;
                    defaultValue = uplDefault;
                    break;

                case ParameterType.Uint8:
                case ParameterType.Uint16:
                case ParameterType.Uint32:
                case ParameterType.Ipaddr:
                case ParameterType.Encimalsecs:
                case ParameterType.Macaddr:
                case ParameterType.Bitmask:
                    minValue = uplMin;
                    maxValue = uplMax;
                    if (uplDefault != null)
                        defaultValue = uplDefault.Value;
                    break;

                case ParameterType.Text:   // TEXT commands.
                case ParameterType.Binary: // BINARY type parameters.
                case ParameterType.Bool:
                case ParameterType.Realtime:
                case ParameterType.Taskname:
                    break;

                // Types with no numeric range keep min and max at 0 and the default at null. A
                // defined type missing from this switch throws ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private DfFlags DecodeFlags(byte flagsByte, out byte accessLevelRead, out byte accessLevelWrite)
        {
            DfFlags flags = (DfFlags)flagsByte;

            accessLevelRead = 0;
            accessLevelWrite = 0;

            // Each bit is cleared by subtraction only after checking that it is set, so the
            // subtraction can never borrow into other bits.
            if (!SupportsStatics && (flags & DfFlags.Static) == DfFlags.Static)
            {
                // Clear bit, because not supported yet.
                flags -= (int)DfFlags.Static;
            }

            if (SupportsAccessLevel)
            {
                if ((flags & DfFlags.Write) == DfFlags.Write)
                {
                    // Clear bit, because not supported when SupportsAccessLevel.
                    flags -= (int)DfFlags.Write;
                }

                if ((flags & DfFlags.Read) == DfFlags.Read)
                {
                    // Clear bit, because not supported when SupportsAccessLevel.
                    flags -= (int)DfFlags.Read;
                }

                if ((flags & DfFlags.Password) == DfFlags.Password)
                {
                    // Clear bit, because not supported when SupportsAccessLevel.
                    flags -= (int)DfFlags.Password;
                }

                if ((flags & DfFlags.Serial) == DfFlags.Serial)
                {
                    // Clear bit, because not supported when SupportsAccessLevel.
                    flags -= (int)DfFlags.Serial;
                }

                // The high nibble of the raw flags byte selects a row of the access-level table.
                // For example, 0x35 selects row 3, with column 0 for read and column 1 for write.
                int accessLevelIndex = flagsByte >> 4;
                accessLevelRead = LeProtParameterInfo.CAccessLevels[accessLevelIndex, 0];
                accessLevelWrite = LeProtParameterInfo.CAccessLevels[accessLevelIndex, 1];
            }
            else
            {
                // Without access-level support, the levels come from the flags, and a later check
                // overrides an earlier one. Write alone gives write level 2. Read gives 3 for both
                // read and write. Password then forces write to 255.
                if ((flags & DfFlags.Write) == DfFlags.Write)
                {
                    accessLevelWrite = 2;
                }
                if ((flags & DfFlags.Read) == DfFlags.Read)
                {
                    accessLevelRead = 3;
                    accessLevelWrite = 3;
                }
                if ((flags & DfFlags.Password) == DfFlags.Password)
                {
                    accessLevelWrite = 255;
                }
            }
            return flags;
        }

        /// <summary>
        /// Convert bytes to string
        /// (Trailing zeros is trimmed)
        /// </summary>
        /// <param name="bytes">Bytes</param>
        /// <returns>String</returns>
        private static string BytesToString(byte[] bytes)
        {
            // Everything from the first NUL byte onward is dropped, and then surrounding
            // whitespace is trimmed. For example, "Temp\0\0" gives "Temp".
            return Encoding.ASCII.GetString(bytes).Split(new[] { '\0' })[0].Trim();
        }

        /// <summary>
        /// Create an object to represent the value
        /// </summary>
        /// <param name="valueInfo">Parameter</param>
        /// <param name="value">Value</param>
        public override Value CreateValueObject(ValueInfo valueInfo, object value)
        {
            var parameterInfo = valueInfo as LeProtParameterInfo;
            if (parameterInfo == null)
                return null;

            var stringValue = value as string;
            if (stringValue != null)
            {
                // Strings are parsed according to the parameter's type. Other objects are passed
                // to the constructor as they are.
                var valueObject = new LeProtParameterValue(parameterInfo);
                valueObject.Parse(stringValue);
                return valueObject;
            }

            return new LeProtParameterValue(parameterInfo, value);
        }

        /// <summary>
        /// Cancel an active file upload request.
        /// </summary>
        public void CancelUploadFile()
        {
            _leProtMaster?.CancelFileUpload();
        }

        /// <summary>
        /// Are we ready to cancel file upload? This is the case if the blocksize is known.
        /// </summary>
        public bool CanCancelFileTransfer => _leProtMaster?.CanCancelFileTransfer ?? false;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged Members
    }

}
