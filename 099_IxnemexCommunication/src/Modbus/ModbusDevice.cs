/*
 * Represents one Modbus slave reached through a shared master and keeps its register values in a
 * cache. SplitToReadRequests groups registers into runs of adjacent addresses. ReadRegisterChunk
 * fetches each run with one ReadMultiple call and decodes each register with the codec chosen by
 * its DeviceDataType. While caching is on, a background DeviceThread cycles through those runs,
 * and ReadValues only fetches what the cache lacks unless forced. Writes encode through the same
 * codecs, drop the cached entry and can read the register back.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using Ixnemex.Communication.Behavior.ParameterUpdateStrategies;
    using Ixnemex.Core.Data;
    using Ixnemex.Communication.IO;
    using Ixnemex.Communication.Utilities;
    using Ixnemex.Common.Functional;
    using Ixnemex.Common.Utilities;

    #endregion

    public class ModbusDevice : Device
    {
        #region Constants and Fields

        private const int DefaultConnectTimeOutMs = 30000;
        private const int DefaultTransmitRetries = 3;
        private const int MinTransmitRetries = 0;
        private const int MaxTransmitRetries = 8;
        /// <summary>
        /// Maximum number of registers per request limit is 125, which means 250 bytes because modbus register is 2 bytes in size.
        /// </summary>
        private const int MaxRegisterBytesPerRequestLimit = 250;

        private readonly IModbusMaster _modbusMaster;

        /// <summary>
        /// Holds the latest decoded value per register. ReadRegisterChunk fills it through the
        /// update strategy; Connect and Disconnect clear it; a register's entry is dropped after
        /// each write to it or after a failed poll of its chunk.
        /// </summary>
        protected ValueCache<ModbusRegisterValue> Cache;

        private int _transmitRetries = DefaultTransmitRetries;

        /// <summary>
        /// Only short and ushort have codecs by default. A register whose DeviceDataType is
        /// anything else, such as int or float, needs RegisterDataTypeCodec first, or the
        /// dictionary lookup in reads and writes throws KeyNotFoundException. ModbusRegisterInfo
        /// falls back to short when no type is given.
        /// </summary>
        private readonly Dictionary<Type, DataTypeCodec> _dataCodecs = new Dictionary<Type, DataTypeCodec>
        {
            { typeof(short), new DataTypeCodec(ModbusRegisterValue.DecodeShort, ModbusRegisterValue.EncodeShort) },
            {
                typeof(ushort),
                new DataTypeCodec(ModbusRegisterValue.DecodeUnsignedShort, ModbusRegisterValue.EncodeUnsignedShort)
            }
        };

        private int _maxRegisterBytesPerRequest = MaxRegisterBytesPerRequestLimit;

        #endregion

        #region Constructors and destructors

        public ModbusDevice(int address, ValueInfo[] registers, IModbusMaster modbusMaster)
            : this(address.ToString(), registers, modbusMaster) { }

        public ModbusDevice(string address, ValueInfo[] registers, IModbusMaster modbusMaster) : base(
            new UpdateOnChangedStrategy<ModbusRegisterValue>())
        {
            Address = address;
            Registers = new Dictionary<string, ModbusRegisterInfo>(StringComparer.OrdinalIgnoreCase);
            // Entries that are not ModbusRegisterInfo are dropped, ids compare case-insensitively,
            // and a repeated id keeps the last register given.
            foreach (var info in registers)
            {
                if (info is ModbusRegisterInfo m)
                {
                    Registers[info.Id] = m;
                }
            }

            CachingIntervalMs = 100;
            ConnectTimeOutMs = DefaultConnectTimeOutMs;

            // Valid slave addresses are 1 to 247, the Modbus unicast range; 0 and anything above
            // it are refused here.
            if (AddressAsInt < 1 || AddressAsInt > 247)
            {
                throw new CommunicationException("Invalid slave address (1 - 247)");
            }

            _modbusMaster = modbusMaster;
            Cache = new ValueCache<ModbusRegisterValue>();
        }

        #endregion

        #region Public properties

        public override bool IsConnected
        {
            // Needs both an open master and a running poll thread. A device with caching off still
            // counts as connected, because its thread keeps looping while idle.
            get { return _modbusMaster.IsOpen && DeviceThreadRunning; }
        }

        public string SnapshotFileName
        {
            get { return FileUtility.Combine(Folder.Snapshots, "Modbus_" + Address + ".csv"); }
        }

        public Dictionary<string, ModbusRegisterInfo> Registers { get; set; }
        public override IEnumerable<ValueInfo> ValueInfoList => Registers.Values;

        /// <summary>
        /// Maximum number of register bytes per request. Default is 250.
        /// </summary>
        public int MaxRegisterBytesPerRequest
        {
            get => _maxRegisterBytesPerRequest;
            set
            {
                // Zero, negative or unchanged values are ignored without error, and larger ones
                // are clamped: 300 becomes 250, while 100 is kept.
                if (value != _maxRegisterBytesPerRequest && value > 0)
                {
                    if (value > MaxRegisterBytesPerRequestLimit)
                    {
                        // The upper limit is the maximum-allowed Modbus PDU size (253 bytes) / 2 bytes per register.
                        value = MaxRegisterBytesPerRequestLimit;
                    }

                    _maxRegisterBytesPerRequest = value;
                }
            }
        }

        public int TransmitRetries
        {
            get => _transmitRetries;
            set
            {
                // Accepts 0 to 8 retries. The value is pushed to the master before every read and
                // write, not when it is set here.
                if (value >= MinTransmitRetries && value <= MaxTransmitRetries)
                {
                    _transmitRetries = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(
                        $"{nameof(TransmitRetries)} must be in the range {MinTransmitRetries} to {MaxTransmitRetries}.");
                }
            }
        }

        public DeviceWordOrder WordOrder { get; set; }

        #endregion

        #region Public methods and operators

        /// <summary>
        /// Replaces any codec already registered for the type, including the built-in short and
        /// ushort ones, so it also changes how existing registers of that type decode and encode.
        /// </summary>
        public void RegisterDataTypeCodec(Type dataType, DecoderFunc decoderFunc, EncoderFunc encoderFunc)
        {
            if (dataType == null)
            {
                throw new ArgumentNullException(nameof(dataType));
            }

            if (decoderFunc == null)
            {
                throw new ArgumentNullException(nameof(decoderFunc));
            }

            if (encoderFunc == null)
            {
                throw new ArgumentNullException(nameof(encoderFunc));
            }

            if (_dataCodecs.ContainsKey(dataType))
            {
                _dataCodecs.Remove(dataType);
            }

            _dataCodecs.Add(dataType, new DataTypeCodec(decoderFunc, encoderFunc));
        }

        public override void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            // The cache is emptied before connecting, so values from an earlier session are not
            // returned as current.
            Cache.Clear();
            base.Connect(progressCallback, deviceInformationCheckCallback);
        }

        public override void ConnectCancel()
        {
            // intentionally nothing
        }

        public override void Disconnect()
        {
            // The cache is cleared after the poll thread is stopped, so the next Connect starts
            // from an empty cache.
            StopDeviceThread();
            Cache.Clear();
        }

        /// <summary>
        /// Unlike FindValueInfo, an unknown id raises CommunicationException here instead of the
        /// dictionary's KeyNotFoundException.
        /// </summary>
        public ModbusRegisterInfo FindRegister(string address)
        {
            if (!Registers.TryGetValue(address, out var register))
            {
                throw new CommunicationException("Unknown register " + address);
            }

            return register;
        }

        public override Value[] ReadValues(IEnumerable<ValueInfo> registers, bool forceRead, ProgressCallback progressCallback)
        {
            // Every requested entry must be a ModbusRegisterInfo, or the cast fails while the list
            // is built.
            var requestedRegisters = registers.Cast<ModbusRegisterInfo>().ToList();

            IEnumerable<ModbusRegisterInfo> regsToGet;
            // With caching on and no force, only registers missing from the cache are fetched and
            // the rest are answered from the cache. Otherwise every requested register is read
            // again.
            if (IsCaching && !forceRead)
            {
                regsToGet = requestedRegisters.Where(valueInfo => !Cache.Exists(valueInfo));
            }
            else
            {
                regsToGet = regsToGet = requestedRegisters;
            }

            List<ModbusRegisterInfo[]> requests = SplitToReadRequests(regsToGet, MaxRegisterBytesPerRequest);

            try
            {
                for (var i = 0; i < requests.Count; i++)
                {
                    ReadRegisterChunk(requests[i]);
                    // Progress is reported after each chunk as that chunk's starting fraction, so
                    // with four chunks the callback sees 0, 25, 50 and 75.
                    progressCallback?.Invoke((int)(i * (100.0 / requests.Count)));
                }
            }
            catch (TimeoutException)
            {
                // A timeout raises the response-timeout event and abandons the remaining chunks;
                // other exceptions propagate. Registers read before the timeout are still returned
                // fresh, because the result comes from the cache.
                OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
            }

            // The result is built from the cache for every requested register, not only for those
            // just read.
            Value[] values = Cache.Get(requestedRegisters);
            return values;
        }

        public override void WriteValues(Value[] values, ProgressCallback progressCallback)
        {
            // Each value must be a ModbusRegisterValue, whose register supplies the address, the
            // register type and the codec.
            var modbusRegisterValues = values.Cast<ModbusRegisterValue>().ToList();

            for (var i = 0; i < modbusRegisterValues.Count; i++)
            {
                var modbusRegisterValue = modbusRegisterValues[i];
                ModbusRegisterInfo registerInfo = modbusRegisterValue.Register;

                // Registers are written one by one. A one-word encoding goes out as a
                // single-register write and a longer one as a multiple-register write (see
                // ModbusMaster.Write), with WordOrder applied by the encoder.
                EncoderFunc encoderFunc = _dataCodecs[registerInfo.DeviceDataType].EncoderFunc;
                _modbusMaster.TransmitRetries = TransmitRetries;
                _modbusMaster.Write(
                    (byte)AddressAsInt,
                    (ushort)registerInfo.Address,
                    encoderFunc.Invoke(modbusRegisterValue, WordOrder),
                    registerInfo.RegisterType);

                // clear cache fro previous entry
                Cache.Remove(registerInfo);
                // The cached entry has just been dropped. ReadAfterWrite then forces a fresh read,
                // so the cache holds the device's value and not the one just sent.
                if (ReadAfterWrite)
                {
                    this.ReadValue(registerInfo, true);
                }

                // Progress uses the index before this write, so three values report 0, 33 and 66.
                progressCallback?.Invoke((int)(i * (100.0 / values.Length)));
            }
        }

        /// <summary>
        /// Writes a CSV with the time stamp, register id and value of every register, then returns
        /// the file path. Each register is read without forcing, so the cache answers wherever it
        /// holds a value. Any failure is reported and rethrown as CommunicationException.
        /// </summary>
        public string CreateSnapshot()
        {
            var fileName = SnapshotFileName;
            try
            {
                var file = new CsvFile(fileName);
                var fileContent = new StringBuilder();
                fileContent.AppendLine();
                file.Open(null, new[] { "Time Stamp", "Register Name", "Value" });
                foreach (ModbusRegisterInfo register in Registers.Values)
                {
                    var modbusRegisterValue = this.ReadValue(register, false) as ModbusRegisterValue;
                    file.AppendLine(
                        new[] { modbusRegisterValue.TimeStamp.ToString(), register.Id, modbusRegisterValue.ToString() });
                }

                file.Close();
            }
            catch (Exception ex)
            {
                fileName = string.Empty;
                var errorMessage = "Error occured the snapshot could not be created (" + ex.Message + ").";
                Error.Instance.Report(errorMessage, Environment.StackTrace);
                throw new CommunicationException(errorMessage);
            }

            return fileName;
        }

        #endregion

        #region Methods

        private void modbusMaster_Timedout(object sender, ResponseTimeoutEventArgs e)
        {
            OnResponseTimeout(e);
        }

        #endregion

        #region Methods

        protected internal override void DeviceThread()
        {
            // A new event is created on each start and stays unsignalled until the loop exits, so
            // other code can wait for the thread to finish.
            DeviceThreadDone = new ManualResetEvent(false);

            int currentChunk = 0;
            // The chunk list is computed once when the thread starts. Registers added afterwards
            // are not polled until the thread is started again.
            List<ModbusRegisterInfo[]> requests = SplitToReadRequests(Registers.Values.ToArray(), MaxRegisterBytesPerRequest);
            while (DeviceThreadRunning)
            {
                try
                {
                    // One chunk is read per pass, wrapping back to the first after the last. With
                    // 3 chunks and a 100 ms interval, each register is therefore refreshed about
                    // every 300 ms plus read time. With caching off, the loop only sleeps.
                    if (IsCaching && requests.Count > 0)
                    {
                        ReadRegisterChunk(requests[currentChunk]);

                        currentChunk++;
                        if (currentChunk >= requests.Count)
                        {
                            currentChunk = 0;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The index was not advanced, so it still points at the chunk that failed. Its
                    // cached values are removed so they are not served as current, and the same
                    // chunk is tried again on the next pass.
                    foreach (ModbusRegisterInfo register in requests[currentChunk])
                    {
                        Cache.Remove(register);
                    }

                    Error.Instance.Report(exception);
                    OnResponseTimeout(new ResponseTimeoutEventArgs(AddressAsInt));
                    // After a failure, this second is added to the normal sleep in finally before
                    // the next attempt.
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
                        Thread.Sleep(500);
                    }
                }
            }

            DeviceThreadDone.Set();
        }

        /// <summary>
        /// How many words are there in the request (Modbus register is 2 bytes = 1 word besed ushort)
        /// </summary>
        private ushort GetNumberOfRequestWords(ModbusRegisterInfo[] request)
        {
            // For a chunk with sizes 2, 4 and 2, this returns 1 + 2 + 1 = 4 words.
            ushort numberOfRequestWords = 0;
            foreach (ModbusRegisterInfo info in request)
            {
                // Integer division by 2, so an odd size loses its extra byte; a size of 0 counts as one
                // word, as the splitter counts it.
                numberOfRequestWords += (ushort)(info.Size > 0 ? info.Size / 2 : 1);
            }

            return numberOfRequestWords;
        }

        /// <summary>
        /// Read a segment of registers, where the start addresses of the registers are contiguous.
        /// </summary>
        /// <param name="requests">All the registers to read.</param>
        public virtual void ReadRegisterChunk(ModbusRegisterInfo[] requests)
        {
            // The whole chunk is fetched with one request that starts at the first register's
            // address and uses that register's type.
            _modbusMaster.TransmitRetries = TransmitRetries;
            ushort[] values = _modbusMaster.ReadMultiple(
                (byte)AddressAsInt,
                (ushort)requests[0].Address,
                GetNumberOfRequestWords(requests),
                requests[0].RegisterType);

            // The returned words are handed out in chunk order. With registers at 10 (size 2) and
            // 11 (size 4), the first gets word 0 and the second gets words 1 and 2. This relies on
            // the chunk being contiguous, as SplitToReadRequests builds it.
            foreach (ModbusRegisterInfo info in requests)
            {
                var numberOfRegistersForRegisterInfo = info.Size > 0 ? info.Size / 2 : 1;

                ushort[] data = values.Take(numberOfRegistersForRegisterInfo).ToArray();
                values = values.Skip(numberOfRegistersForRegisterInfo).ToArray();

                ModbusRegisterValue convertedValue = _dataCodecs[info.DeviceDataType].DecoderFunc.Invoke(info, data, WordOrder);
                // A decoder may return null to skip a register, which leaves the cache and change
                // events untouched.
                if (convertedValue == null)
                {
                    continue;
                }

                // The update strategy given in the constructor decides how the value enters Cache
                // and when OnValueChanged is raised.
                convertedValue.Do(
                    value => { ValueUpdateStrategy.UpdateValue(value, Cache, OnValueChanged); });
            }
        }

        /// <summary>
        /// Splits a collection of ModbusRegisterInfo to contiguous segments of
        /// a maximum size of MaxRegisterBytesPerRequest.
        /// </summary>
        public static List<ModbusRegisterInfo[]> SplitToReadRequests(IEnumerable<ModbusRegisterInfo> valueInfos,
            int maxRegisterBytesPerRequest = MaxRegisterBytesPerRequestLimit)
        {
            var result = new List<ModbusRegisterInfo[]>();
            var segment = new List<ModbusRegisterInfo>();
            var previousEnd = 0;
            var segmentTotalSize = 0;

            // Registers are taken in the given order and never sorted. One joins the current
            // segment only if it starts exactly where the previous one ended and the byte total
            // stays within the limit. With limit 250, addresses 1 (size 2), 2 (size 4), 4 (size 2)
            // and 10 (size 2) give [1, 2, 4] and [10], because the third register ends at 5, not
            // 10.
            foreach (ModbusRegisterInfo valueInfo in valueInfos)
            {
                int size = valueInfo.Size > 0 ? valueInfo.Size : 2; // always at least 2 bytes

                // The first register always opens a segment, even when its own size exceeds the
                // limit. With limit 4, three 2-byte registers at 1, 2 and 3 give [1, 2] and [3].
                if ((segment.Count == 0) ||
                    (segmentTotalSize + size <= maxRegisterBytesPerRequest && valueInfo.Address == previousEnd))
                {
                    segment.Add(valueInfo);
                    segmentTotalSize += size;
                }
                else
                {
                    result.Add(segment.ToArray());
                    segment.Clear();
                    segment.Add(valueInfo);
                    segmentTotalSize = size;
                }

                // The end is counted in registers, as the address plus the size in words, so a
                // 4-byte register at 2 ends at 4.
                previousEnd = valueInfo.Address + size / 2;
            }

            // An empty input gives an empty list.
            if (segment.Count > 0)
            {
                result.Add(segment.ToArray());
            }

            return result;
        }

        #endregion

        #region implementation of NwpDevice

        public override ValueInfo FindValueInfo(string id)
        {
            // An unknown id throws KeyNotFoundException here; CheckValueInfoExist can test for it
            // first.
            return Registers[id];
        }

        public override bool CheckValueInfoExist(string id)
        {
            return Registers.ContainsKey(id);
        }

        #endregion

        #region implementation of Device

        public override Value CreateValueObject(ValueInfo valueInfo, object value)
        {
            if (!(valueInfo is ModbusRegisterInfo modbusRegisterInfo))
            {
                return null;
            }

            // Text is kept unchanged for string registers. Otherwise it must parse as a double in
            // the current culture's format, or the result is null. Any other object is wrapped as
            // given, without conversion.
            if (value is string stringValue)
            {
                if (modbusRegisterInfo.DeviceDataType == typeof(string))
                {
                    return new ModbusRegisterValue(modbusRegisterInfo, stringValue);
                }

                if (double.TryParse(stringValue, out var parsedValue))
                {
                    return new ModbusRegisterValue(modbusRegisterInfo, parsedValue);
                }

                return null;
            }

            return new ModbusRegisterValue(modbusRegisterInfo, value);
        }

        public ModbusRegisterValue GetModbusRegisterValue(string id)
        {
            // Looks only at the cache and never reads the device, so an unknown id and an uncached
            // register both give null.
            if (CheckValueInfoExist(id))
            {
                var valueInfo = FindValueInfo(id);
                if (Cache.Exists(valueInfo))
                {
                    return Cache.Get(FindValueInfo(id));
                }
            }

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Pairs the decoder and the encoder for one device data type; both are required.
    /// </summary>
    internal class DataTypeCodec
    {
        public readonly DecoderFunc DecoderFunc;

        public readonly EncoderFunc EncoderFunc;

        public DataTypeCodec(DecoderFunc decoderFunc, EncoderFunc encoderFunc)
        {
            if (decoderFunc == null)
            {
                throw new ArgumentNullException(nameof(decoderFunc));
            }

            if (encoderFunc == null)
            {
                throw new ArgumentNullException(nameof(encoderFunc));
            }

            this.DecoderFunc = decoderFunc;
            this.EncoderFunc = encoderFunc;
        }
    }
}
