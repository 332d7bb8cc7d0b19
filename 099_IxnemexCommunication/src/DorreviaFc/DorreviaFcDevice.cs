/*
 * Exposes a drive on a shared master link as a device whose parameters are read and written by
 * register address and index. Every read or write sent through the master also carries the current
 * control word and scaled reference value, and returns the drive's status word and raw actual
 * speed, so parameter traffic doubles as the control exchange. Read results pass through an update
 * strategy into a value cache. While caching is on, a background loop re-reads the configured
 * parameters in groups of ten. Status, speed, control and reference changes are reported through
 * PropertyChanged.
 */
using Ixnemex.Communication.Behavior.ParameterUpdateStrategies;
using Ixnemex.Core.Data;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace Ixnemex.Communication.DorreviaFc
{
    public class DorreviaFcDevice : Device, INotifyPropertyChanged
    {
        private const int DefaultTransmitRetries = 3;

        private const int MinTransmitRetries = 0;

        private const int MaxTransmitRetries = 8;

        /// <summary>
        /// Raw speed and reference counts per percent: 100 % maps to 16384 counts and 50 % to 8192.
        /// </summary>
        private const Double SpeedScale = 163.84;

        /// <summary>
        /// Number of parameters the background loop reads per pass; see SplitToReadRequests.
        /// </summary>
        private const int ReadRequestSize = 10;

        private readonly ILogger _log = ApplicationLogging.CreateLogger($"Log.Ixnemex.Communication.DorreviaFc.{nameof(DorreviaFcDevice)}");

        private readonly DorreviaFcMaster _dorreviaFcMaster;

        /// <summary>
        /// Passed as the retry count to every master request; the setter keeps it between
        /// MinTransmitRetries and MaxTransmitRetries.
        /// </summary>
        private int _transmitRetries = DefaultTransmitRetries;

        /// <summary>
        /// Raw reference in counts, sent with every request; ReferenceValuePercent converts it to
        /// and from percent.
        /// </summary>
        private Int16 _referenceValue = 0;

        /// <summary>
        /// Raw speed in counts, as returned by the last request.
        /// </summary>
        private Int16 _actualSpeed = 0;

        private UInt16 _statusWord = 0;

        private UInt16 _controlWord = 0;

        private readonly Dictionary<string, DorreviaFcValueInfo> _parameters;

        /// <summary>
        /// Holds the latest decoded value per ValueInfo; ReadValues skips the device for cached
        /// entries unless forced, and writes and Disconnect remove entries.
        /// </summary>
        private readonly ValueCache<DorreviaFcValue> _cache;

        internal DorreviaFcDevice(string address, DorreviaFcMaster dorreviaFcMaster, ValueInfo[] parameters)
            : base(new UpdateOnChangedStrategy<DorreviaFcValue>())
        {
            Address = address;
            _dorreviaFcMaster = dorreviaFcMaster;

            // Sleep between background passes while caching, in milliseconds.
            CachingIntervalMs = 100;
            _parameters = new Dictionary<string, DorreviaFcValueInfo>();
            _cache = new ValueCache<DorreviaFcValue>();

            // Set before any handler can subscribe, so no event fires here.
            StatusWord = 512; // bit 9: initial value

            // Entries that are not DorreviaFcValueInfo are ignored. With a duplicate Id, the last
            // entry wins.
            foreach (ValueInfo valueInfo in parameters)
            {
                if (valueInfo is DorreviaFcValueInfo dorreviaFcValueInfo)
                {
                    _parameters[valueInfo.Id] = dorreviaFcValueInfo;
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Requires both an open master link and a running background loop.
        /// </summary>
        public override bool IsConnected => _dorreviaFcMaster.IsOpen && DeviceThreadRunning;

        public int TransmitRetries
        {
            get => _transmitRetries;
            set
            {
                if (value >= MinTransmitRetries && value <= MaxTransmitRetries)
                {
                    _transmitRetries = value;
                }
                else
                {
                    // An out-of-range value leaves the previous setting unchanged.
                    throw new ArgumentOutOfRangeException($"{nameof(TransmitRetries)} must be in the range {MinTransmitRetries} to {MaxTransmitRetries}.");
                }
            }
        }

        public UInt16 ControlWord
        {
            get => _controlWord;
            set
            {
                // Only a real change raises PropertyChanged; the new word goes out with the next
                // request of any kind.
                if (_controlWord != value)
                {
                    _controlWord = value;
                    OnPropertyChanged(nameof(ControlWord));
                }
            }
        }

        public UInt16 StatusWord
        {
            get => _statusWord;
            private set
            {
                if (_statusWord != value)
                {
                    _statusWord = value;
                    OnPropertyChanged(nameof(StatusWord));
                }
            }
        }

        public Double ReferenceValuePercent
        {
            get => _referenceValue / SpeedScale;
            set
            {
                // Percent is multiplied by SpeedScale and truncated to Int16, e.g. 25.0 becomes
                // 4096 counts; the event fires only when the count changes, so steps smaller than
                // one count are dropped.
                if (_referenceValue != (Int16)(value * SpeedScale))
                {
                    _referenceValue = (Int16)(value * SpeedScale);
                    OnPropertyChanged(nameof(ReferenceValuePercent));
                }
            }
        }

        public Double ActualSpeedPercent
        {
            get => _actualSpeed / SpeedScale;
            private set
            {
                // Takes a raw count, as ReadValues passes the Int16 from the master, not a
                // percent; the getter then divides by SpeedScale, e.g. a stored 8192 reads back as
                // 50 %.
                if (_actualSpeed != (Int16)value)
                {
                    _actualSpeed = (Int16)value;
                    OnPropertyChanged(nameof(ActualSpeedPercent));
                }
            }
        }

        public override IEnumerable<ValueInfo> ValueInfoList => _parameters.Values;

        public override void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            _log.LogDebug($"Connect.");

            base.Connect(progressCallback, deviceInformationCheckCallback);

            // Raised after the base connect so listeners refresh speed and status even when they
            // did not change.
            OnPropertyChanged(nameof(ActualSpeedPercent));
            OnPropertyChanged(nameof(StatusWord));
        }

        public override void ConnectCancel()
        {
        }

        public override void Disconnect()
        {
            _log.LogInformation($"Disconnect.");

            StopDeviceThread();
            // Emptied so the next ReadValues goes to the device instead of returning values from
            // before the disconnect.
            _cache.Clear();
        }

        public override Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, Boolean forceRead, ProgressCallback progressCallback)
        {
            _log.LogDebug($"ReadValues: {(valueInfos != null ? valueInfos.Count().ToString() : "null")} values.");

            List<Value> values = new List<Value>();

            UInt16 statusWord = 0;
            Int16 actualSpeed = 0;
            // Status and speed come back with each request; they reach the properties only after
            // at least one request succeeded, and then from the most recent response.
            Boolean readOccured = false;

            ValueInfo[] _valueInfos = valueInfos.ToArray();

            for (int i = 0; i < _valueInfos.Length; i++)
            {
                if (_valueInfos[i] is DorreviaFcValueInfo dataReadValueInfo)
                {
                    // Non-forced reads are served from the cache when an entry exists.
                    if (forceRead || _cache.Exists(_valueInfos[i]) == false)
                    {
                        Byte[] data;
                        try
                        {
                            // Text parameters and numeric ones use different master calls; both
                            // return raw bytes that DorreviaFcValue.Decode interprets.
                            if (dataReadValueInfo.DorreviaFcDataType == DorreviaFcValueInfo.DataType.TextString)
                            {
                                data = _dorreviaFcMaster.ReadParameterText(
                                    AddressAsInt, dataReadValueInfo.Address, dataReadValueInfo.Index,
                                    ControlWord, _referenceValue, TransmitRetries, out statusWord, out actualSpeed);

                                _log.LogDebug($"ReadValues: Read {data.Length} bytes at text register address {dataReadValueInfo.Address}.");
                            }
                            else
                            {
                                data = _dorreviaFcMaster.ReadParameterNumeric(
                                    AddressAsInt, dataReadValueInfo.Address, dataReadValueInfo.Index,
                                    ControlWord, _referenceValue, TransmitRetries, out statusWord, out actualSpeed);

                                _log.LogDebug($"ReadValues: Read {data.Length} bytes at numeric register address {dataReadValueInfo.Address}.");
                            }
                        }
                        catch (TimeoutException)
                        {
                            _log.LogError($"ReadValues: Timeout.");
                            OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
                            // A timeout ends the whole batch: the returned array holds only the
                            // values gathered before it, and the timeout event is raised for this
                            // device's address.
                            break;
                        }
                        readOccured = true;

                        DorreviaFcValue value = new DorreviaFcValue(dataReadValueInfo);
                        value.Decode(data);

                        // The update strategy decides how the new value enters the cache and when
                        // OnValueChanged is called.
                        ValueUpdateStrategy.UpdateValue(value, _cache, OnValueChanged);
                    }
                }

                // The result always comes from the cache, whether or not this entry was just read.
                values.Add((Value)_cache.Get(_valueInfos[i]));

                if (progressCallback != null)
                {
                    // Progress is reported before the current item counts as done, e.g. four
                    // values give 0, 25, 50 and 75.
                    progressCallback((Int32)((i * (100.0 / _valueInfos.Length))));
                }

                // readOccured stays set for the rest of the loop, so later iterations reapply the
                // latest response.
                if (readOccured)
                {
                    StatusWord = statusWord;
                    ActualSpeedPercent = actualSpeed;
                }
            }

            return values.ToArray();
        }

        public override void WriteValues(Value[] values, ProgressCallback progressCallback)
        {
            _log.LogDebug($"WriteValues: {(values != null ? values.Count().ToString() : "null")} values.");

            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] is DorreviaFcValue value && value.Information is DorreviaFcValueInfo valueInfo)
                {
                    Byte[] data = value.Encode();
                    _log.LogDebug($"WriteValues: Writing {data.Length} bytes at register address {valueInfo.Address}.");

                    // Status and speed go straight into the backing fields, so a write raises no
                    // PropertyChanged for them.
                    _dorreviaFcMaster.WriteParameter(
                        AddressAsInt, valueInfo.Address, valueInfo.Index, data,
                        ControlWord, _referenceValue, TransmitRetries, out _statusWord, out _actualSpeed);

                    // Removing the entry makes the next non-forced read go to the device.
                    _cache.Remove(valueInfo);

                    if (ReadAfterWrite)
                    {
                        // When ReadAfterWrite is set, the value is read back with force so the
                        // cache holds what the drive reports.
                        this.ReadValue(valueInfo, true);
                    }
                }

                if (progressCallback != null)
                {
                    // Same progress scheme as ReadValues: the last item reports less than 100.
                    progressCallback((Int32)((i * (100.0 / values.Length))));
                }
            }
        }

        protected internal override void DeviceThread()
        {
            int nextValueInfosIndex = 0;

            // Created for each run and set when the loop exits, to signal that the thread has
            // finished.
            DeviceThreadDone = new ManualResetEvent(false);

            // The groups are built once per run from the parameters fixed at construction.
            ValueInfo[] valuesToRead = _parameters.Values.ToArray();
            List<ValueInfo[]> valueInfosList = SplitToReadRequests(valuesToRead);

            if (valueInfosList.Count > 0)
            {
                while (DeviceThreadRunning)
                {
                    try
                    {
                        if (IsCaching)
                        {
                            // Each pass forces a read of one group and then moves on, wrapping to
                            // the first group; with 25 parameters the passes cycle through groups
                            // of 10, 10 and 5.
                            foreach (DorreviaFcValueInfo valueInfo in valueInfosList[nextValueInfosIndex])
                            {
                                this.ReadValue(valueInfo, true);
                            }

                            nextValueInfosIndex++;
                            if (nextValueInfosIndex >= valueInfosList.Count)
                            {
                                nextValueInfosIndex = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is reported and treated as a timeout for this address; the
                        // one-second pause comes on top of the regular sleep in finally.
                        Error.Instance.Report(ex);
                        OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
                        Thread.Sleep(1000);
                    }
                    finally
                    {
                        if (IsCaching)
                        {
                            Thread.Sleep(CachingIntervalMs);
                        }
                        else
                        {
                            // Without caching the loop only checks again every 500 ms.
                            Thread.Sleep(500);
                        }
                    }
                }

                DeviceThreadDone.Set();
            }
        }

        private List<ValueInfo[]> SplitToReadRequests(ValueInfo[] parameters)
        {
            List<ValueInfo[]> parametersList = new List<ValueInfo[]>();

            List<ValueInfo> readRequestList = new List<ValueInfo>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Index 0 and every index that is not a multiple of ten join the current group;
                // each multiple of ten closes the group and starts a new one.
                if (i == 0 || (i % ReadRequestSize) != 0)
                {
                    readRequestList.Add(parameters[i]);
                }
                else
                {
                    parametersList.Add(readRequestList.ToArray());
                    readRequestList.Clear();
                    readRequestList.Add(parameters[i]);
                }
            }
            // The last group is always added, so an empty parameter array yields one empty group.
            parametersList.Add(readRequestList.ToArray());

            return parametersList;
        }

        private void dorreviaFcMaster_TimedOut(Object sender, ResponseTimeoutEventArgs e)
        {
            OnResponseTimeout(e);
        }

        public override ValueInfo FindValueInfo(String id)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown id;
            // CheckValueInfoExist tests first.
            return _parameters[id];
        }

        public override Boolean CheckValueInfoExist(String id)
        {
            return _parameters.ContainsKey(id);
        }

        /// <summary>
        /// Returns null when valueInfo is not a DorreviaFcValueInfo.
        /// </summary>
        public override Value CreateValueObject(ValueInfo valueInfo, Object value)
        {
            Value valueObject = null;

            if (valueInfo is DorreviaFcValueInfo dorreviaValueInfo)
            {
                valueObject = new DorreviaFcValue(dorreviaValueInfo, value);
            }

            return valueObject;
        }

        protected void OnPropertyChanged(String property)
        {
            // With no subscribers nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
