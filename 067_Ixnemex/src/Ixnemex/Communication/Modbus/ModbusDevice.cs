namespace Ixnemex.Communication.Modbus;

using Ixnemex.Communication.Behavior.ParameterUpdateStrategies;
using Ixnemex.Communication.IO;
using Ixnemex.Communication.Utilities;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

using Support;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

/// <summary>
/// Keeps a cache of decoded register values, filled either on demand by ReadValues or cyclically by
/// DeviceThread.
/// </summary>
public class ModbusDevice : Device
{
        // Default maximum number of bytes per single device request.
        private const int DefaultMaxRegisterBytesPerRequest = MaximumRegisterBytesPerRequestR;
        private const int DefaultTransmitRetries = 3;
        private const int MinimumTransmitRetries = 0;
        private const int MaximumTransmitRetries = 8;
        /// <summary>
        /// Hard cap on request size; MaxRegisterBytesPerRequest is clamped to this, e.g. setting
        /// 1000 stores 250.
        /// </summary>
        private const int MaximumRegisterBytesPerRequestR = 250;      // Maximum number of bytes per request.

        private ILogger _logger = NullLogger.Instance;

        private readonly IModbusMaster _modbusMaster;

        protected Core.Data.ValueCache<ModbusRegisterValue> Cache;

        private int _transmitRetries = DefaultTransmitRetries;

        /// <summary>
        /// Maps a register's DeviceDataType to its decoder and encoder; reading or writing a type
        /// with no registered codec throws KeyNotFoundException.
        /// </summary>
        private Dictionary<Type, RegisterCodec> _dataTypeCodecs = new Dictionary<Type, RegisterCodec>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ModbusDevice"/> class.
        /// </summary>
        /// <param name="address">       The address. </param>
        /// <param name="registers">     The registers. </param>
        /// <param name="modbusMaster">  The modbus master. </param>
        public ModbusDevice(int address, Core.Data.ValueInfo[] registers, IModbusMaster modbusMaster)
            : base(new UpdateOnChangedStrategy<ModbusRegisterValue>())
        {
            this.Address = address;
            this.Registers = new Dictionary<string, ModbusRegisterInfo>(StringComparer.OrdinalIgnoreCase);

            // Entries that are not ModbusRegisterInfo are skipped silently; a repeated Id,
            // compared case-insensitively, overwrites the earlier entry.
            foreach (var register in registers)
            {
                var r = register as ModbusRegisterInfo;
                if (r != null)
                {
                    this.Registers[register.Id] = r;
                }
            }

            this.CachingIntervalMs = DefaultCachingIntervalMs;
            this.ConnectTimeOutMs = 30000;

            // Valid slave addresses are 1 to 247; the check runs after the registers are stored,
            // so an out-of-range address still throws.
            if (this.Address < 1 || this.Address > 247)
            {
                throw new CommunicationException("Slave address not in range for Modbus devices"); // 1-247
            }

            this._modbusMaster = modbusMaster;
            this.Cache = new Core.Data.ValueCache<ModbusRegisterValue>();
        }

        /// <summary>
        /// Gets the information about the Modbus registers.
        /// </summary>
        /// <value>The information about the registers.</value>
        public Dictionary<string, ModbusRegisterInfo> Registers { get; set; }

        /// <inheritdoc/>
        public override IEnumerable<Core.Data.ValueInfo> ValueInfoList => this.Registers.Values;

        /// <summary>
        /// Gets or sets the maximum register bytes per request.
        /// </summary>
        /// <value>The maximum register bytes per request.</value>
        public int MaxRegisterBytesPerRequest
        {
            get
            {
                return this._maxRegisterBytesPerRequest;
            }

            set
            {
                // Zero and negative values are ignored without an error and the previous value
                // stays in place.
                if (value != this._maxRegisterBytesPerRequest)
                {
                    if (value > 0)
                    {
                        if (value > MaximumRegisterBytesPerRequestR)
                        {
                            value = MaximumRegisterBytesPerRequestR;
                        }

                        this._maxRegisterBytesPerRequest = value;
                    }
                }
            }
        }
        /// <summary>
        /// The initial value equals the 250 cap; the field bypasses the setter, and until the
        /// property is set, splitting uses 250.
        /// </summary>
        private int _maxRegisterBytesPerRequest = DefaultMaxRegisterBytesPerRequest;

        /// <summary>
        /// Gets or sets the number of transmission retries.
        /// </summary>
        /// <value>The transmission retries.</value>
        public int TransmitRetries
        {
            get
            {
                return this._transmitRetries;
            }

            set
            {
                // Accepts 0 to 8; zero means no retries beyond the first attempt.
                if (value >= MinimumTransmitRetries && value <= MaximumTransmitRetries)
                {
                    this._transmitRetries = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException($"{nameof(TransmitRetries)} not in range from '{MinimumTransmitRetries}' to '{MaximumTransmitRetries}'");
                }
            }
        }

        /// <summary>
        /// Gets or sets the word order.
        /// </summary>
        /// <value>The word order.</value>
        public DeviceWordOrder WordOrder { get; set; } = DeviceWordOrder.MostSignificant;

        /// <summary>
        /// Gets or sets a value indicating whether write multiple registers should be forced.
        /// </summary>
        /// <value>True if write multiple should be forced, false if not.</value>
        public bool ForceWriteMultiple { get; set; } = false;

        /// <summary>
        /// Gets a value indicating whether the device is connected to the network or not.
        /// </summary>
        /// <value>True if connected, false if not.</value>
        public override bool IsConnected
        {
            get
            {
                if (this._modbusMaster.IsOpen)
                {
                    // An open master alone is not enough; the cyclic read thread must also be
                    // running.
                    return this.DeviceThreadRunning;
                }

                return false;
            }
        }

        public string SnapshotFileName => FileUtility.Combine(Folder.Snapshots, $"Snapshot-{this.Address}.csv");

        /// <summary>
        /// Registers a codec for for decoding and encoding the specified data type.
        /// </summary>
        /// <param name="dataType">   Type of the data. </param>
        /// <param name="decoderFunc">The decoder function.</param>
        /// <param name="encoderFunc">The encoder function.</param>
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

            // A second registration for the same type replaces the first.
            if (this._dataTypeCodecs.ContainsKey(dataType))
            {
                this._dataTypeCodecs.Remove(dataType);
            }

            this._dataTypeCodecs.Add(dataType, new RegisterCodec(decoderFunc, encoderFunc));
        }

        /// <summary>
        /// Connects to a physical network device (Only for @Net communication).
        /// </summary>
        /// <param name="progressCallback">            The progress callback.             </param>
        /// <param name="deviceInformationCheckCallback">The device information check callback.</param>
        public override void Connect(ProgressCallback progressCallback = default(ProgressCallback),
            DeviceInformationCheckCallback deviceInformationCheckCallback = default(DeviceInformationCheckCallback))
        {
            // Cleared before connecting so values from an earlier session are never served as
            // current.
            this.Cache.Clear();
            base.Connect(progressCallback, deviceInformationCheckCallback);
        }

        /// <summary>
        /// Cancels connect.
        /// </summary>
        public override void ConnectCancel()
        {
            // nothing defined here
        }

        /// <summary>
        /// Disconnects this object.
        /// </summary>
        public override void Disconnect()
        {
            this.StopDeviceThread();
            this.Cache.Clear();
        }

        /// <summary>
        /// Finds the information for the Modbus register with the specified address.
        /// </summary>
        /// <exception cref="CommunicationException">Throws a message when the register with the given address not found.</exception>
        /// <param name="address">The address identifying the register.</param>
        /// <returns>The <see cref="ModbusRegisterInfo"/> associated with the registers with the specified address.</returns>
        public ModbusRegisterInfo FindRegister(string address)
        {
            if (!this.Registers.TryGetValue(address, out ModbusRegisterInfo registerInfo))
            {
                throw new CommunicationException($"The register could not be found in the list of registers: {address}");
            }

            return registerInfo;
        }

        /// <summary>
        /// Reads the values of the given Modbus registers.
        /// </summary>
        /// <param name="registers">         The registers to read.</param>
        /// <param name="forceRead">         True to force the read.</param>
        /// <param name="progressCallback">  The progress callback.</param>
        /// <returns>An array of the register values.</returns>
        public override Core.Data.Value[] ReadValues(IEnumerable<Core.Data.ValueInfo> registers, bool forceRead, ProgressCallback progressCallback)
        {
            var requestedRegisters = registers.Cast<ModbusRegisterInfo>().ToList();

            var requestsList = new List<ModbusRegisterInfo[]>();
            IEnumerable<ModbusRegisterInfo> requestedRegisters_;
            // With caching on and no forced read, only registers missing from the cache go on the
            // wire; the rest are answered from the cache.
            if (!this.IsCaching || forceRead)
            {
                requestedRegisters_ = requestedRegisters;
            }
            else
            {
                requestedRegisters_ = requestedRegisters.Where(x => !this.Cache.Exists(x));
            }

            requestsList = SplitToReadRequests(requestedRegisters_, this.MaxRegisterBytesPerRequest);
            try
            {
                for (int i = 0; i < requestsList.Count; i++)
                {
                    this.ReadRegisterChunk(requestsList[i]);

                    // Progress is reported before counting the finished chunk, so it peaks below
                    // 100, e.g. 4 chunks give 0, 25, 50, 75.
                    progressCallback?.Invoke((int)(i * (100.0 / (requestsList.Count))));
                }
            }
            catch (System.TimeoutException)
            {
                // A timeout stops the remaining chunks; registers not read are absent from the
                // cache when the result is collected.
                this.OnResponseTimeout(new ResponseTimeoutEventArgs(this.Address));
            }

            var values = this.Cache.Get(requestedRegisters);

            return values;
        }

        /// <summary>
        /// Writes the specified values to the device.
        /// </summary>
        /// <param name="values">          The device values.</param>
        /// <param name="progressCallback">The progress callback.</param>
        public override void WriteValues(Core.Data.Value[] values, ProgressCallback progressCallback)
        {
            var modbusRegisterValues = values.Cast<ModbusRegisterValue>().ToList();

            for (int i = 0; i < modbusRegisterValues.Count; i++)
            {
                var modbusRegisterValue = modbusRegisterValues[i];
                var modbusRegisterInfo = modbusRegisterValue.RegisterInfo;

                var encoder = this._dataTypeCodecs[modbusRegisterInfo.DeviceDataType].EncoderFunc;

                this._modbusMaster.TransmitRetries = this.TransmitRetries;

                this._modbusMaster.Write(
                    (byte)this.Address,
                    (ushort)modbusRegisterInfo.Address,
                    encoder.Invoke(modbusRegisterValue, this.WordOrder),
                    modbusRegisterInfo.RegisterType,
                    this.ForceWriteMultiple);

                // The cached value is dropped after the write so the next read fetches the
                // device's actual value instead of the old one.
                this.Cache.Remove(modbusRegisterInfo);

                if (this.ReadAfterWrite)
                {
                    var readAfterWrite_value = this.ReadValue(modbusRegisterInfo, true);
                }

                // Divides by values.Length, the same count as the list, so progress reaches at
                // most (n-1)/n.
                progressCallback?.Invoke((int)(i * (100.0 / (values.Length))));

                if (this._logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                {
                    this._logger.LogDebug($"[{modbusRegisterValue.Information.Id}]={modbusRegisterValue.Content}");
                }
            }
        }

        /// <summary>
        /// Creates a snapshot.
        /// </summary>
        /// <returns>The snapshot file name.</returns>
        public string CreateSnapshot()
        {
            var fileName = this.SnapshotFileName;

            try
            {
                var file = new CsvFile(fileName);

                var header = new StringBuilder().AppendLine();
                file.Open(null, "Timestamp", "Id", "Value");

                foreach (var registerInfo in this.Registers.Values)
                {
                    // Reads through the cache; a register whose value is not cached or is not a
                    // ModbusRegisterValue yields null, and the NullReferenceException is reported
                    // below as a failed snapshot.
                    var registerValue = this.ReadValue(registerInfo, false) as ModbusRegisterValue;

                    file.AppendLine(registerValue.TimeStamp.ToString(), registerInfo.Id, registerValue.ToString());
                }

                file.Close();
            }
            catch (Exception ex)
            {
                fileName = string.Empty;
                var message = $"Create snapshot of device failed: {ex.Message}";
                Error.Instance.Report(message, Environment.StackTrace);
                throw new CommunicationException(message);
            }

            return fileName;
        }

        private void _modbusMaster_ResponseTimeout(object sender, ResponseTimeoutEventArgs e)
        {
            this.OnResponseTimeout(e);
        }

        /// <summary>
        /// Runs a cyclic read of the registers. Supposed to run on its own thread.
        /// </summary>
        protected override void DeviceThread()
        {
            // The done event is created anew on each thread start and set only after the loop
            // ends.
            this.DeviceThreadDone = new System.Threading.ManualResetEvent(false);
            int currentRequestIndex = 0;

            // The request split is computed once at thread start, so later changes to Registers or
            // MaxRegisterBytesPerRequest take effect only after a restart.
            var requestsList = SplitToReadRequests(this.Registers.Values.ToArray(), this.MaxRegisterBytesPerRequest);

            while (this.DeviceThreadRunning)
            {
                try
                {
                    if (this.IsCaching && requestsList.Count > 0)
                    {
                        // One chunk is read per pass, so a full refresh takes chunk count times
                        // CachingIntervalMs; an empty register list reads nothing.
                        this.ReadRegisterChunk(requestsList[currentRequestIndex]);

                        // goto next request
                        currentRequestIndex++;
                        if (currentRequestIndex >= requestsList.Count)
                        {
                            currentRequestIndex = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The index is advanced only after a successful read, so it still points at
                    // the chunk that failed, and that chunk's cached values are removed.
                    var failedrequestsList = requestsList[currentRequestIndex];
                    for (int i = 0; i < failedrequestsList.Length; i++)
                    {
                        var modbusRegisterInfo_ = failedrequestsList[i];
                        this.Cache.Remove(modbusRegisterInfo_);
                    }

                    Error.Instance.Report(ex);
                    this.OnResponseTimeout(new ResponseTimeoutEventArgs(this.Address));
                    // Adds a one-second pause on failure on top of the normal sleep in finally.
                    System.Threading.Thread.Sleep(1000);
                }
                finally
                {
                    if (this.IsCaching)
                    {
                        System.Threading.Thread.Sleep(this.CachingIntervalMs);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }

            this.DeviceThreadDone.Set();
        }

        private ushort GetRegisterSize(ModbusRegisterInfo[] registerRequest)
        {
            ushort size = 0;
            foreach (var request in registerRequest)
            {
                // Size is in bytes and the device counts 16-bit registers, so a 4-byte value asks
                // for 2 registers.
                size += (ushort)(request.Size > 0 ? request.Size / 2 : 1);
            }

            return size;
        }

        /// <summary>
        /// Reads the multiple registers.
        /// </summary>
        /// <param name="requests">           The modbus register requests to send to the device.</param>
        public virtual void ReadRegisterChunk(ModbusRegisterInfo[] requests)
        {
            // An empty array is meant to count as success, but requests[0] below throws on empty
            // input before that matters.
            bool success = requests.Length == 0;   // If array is empty, set success to true, otherwise read registers.

            this._modbusMaster.TransmitRetries = this.TransmitRetries;
            // One read covers the whole chunk, starting at the first register's address;
            // SplitToReadRequests guarantees the chunk is contiguous and of one register type.
            var modbusReadPacket = this._modbusMaster.ReadMultiple((byte)this.Address, (ushort)requests[0].Address, this.GetRegisterSize(requests), requests[0].RegisterType);

            // Split to each requests.
            foreach (var request in requests)
            {
                var registerSize = request.Size > 0 ? request.Size / 2 : 1;

                var currentReadPacket = modbusReadPacket.Take(registerSize).ToArray();
                modbusReadPacket = modbusReadPacket.Skip(registerSize).ToArray();

                // A short reply leaves later registers with empty slices; they are skipped, and
                // the chunk fails only if nothing at all was decoded.
                if (currentReadPacket.Length != 0)
                {
                    success = true;
                    var modbusRegisterValue = this._dataTypeCodecs[request.DeviceDataType].DecoderFunc(request, currentReadPacket, this.WordOrder);
                    this.ValueUpdateStrategy.UpdateValue(modbusRegisterValue, this.Cache, this.OnValueChanged);
                    if (this._logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    {
                        this._logger.LogDebug($"ModbusDevice.ReadRegisterChunk: [{modbusRegisterValue.Information.Id}]={modbusRegisterValue.Content}");
                    }
                }
            }

            if (!success)
            {
                throw new System.TimeoutException();
            }
        }

        /// <summary>
        /// Splits the specified register address to multiple requests.
        /// </summary>
        /// <param name="valueInfos">The register values to split.</param>
        /// <param name="maxRegisterBytesPerRequest">
        /// Maximum number of bytes per request, the maximum number of data bytes can requested from a device in one request. </param>
        /// <returns>A list of arrays containing continuous ranges the register values.</returns>
        public static List<ModbusRegisterInfo[]> SplitToReadRequests(IEnumerable<ModbusRegisterInfo> valueInfos, int maxRegisterBytesPerRequest = MaximumRegisterBytesPerRequestR)
        {
            var result = new List<ModbusRegisterInfo[]>();
            var current_requestedRegisters = new List<ModbusRegisterInfo>();
            int currentMaxAddress = 0;
            int currentRequestedByteCount = 0;

            // Registers of different types cannot share one request, so each type is split
            // separately and address-sorted.
            foreach (var registerInfoGroup in valueInfos.GroupBy(x => x.RegisterType))
            {
                foreach (var registerInfo in registerInfoGroup.OrderBy(x => x.Address))
                {
                    // A Size of 0 or less counts as one 2-byte register.
                    var byteSize = registerInfo.Size > 0 ? registerInfo.Size : 2;
                    // A new chunk starts on a byte-limit overflow or an address gap, e.g.
                    // registers 10 (4 bytes) and 12 join, but 15 starts a new chunk.
                    if (current_requestedRegisters.Count == 0 || currentRequestedByteCount + byteSize <= maxRegisterBytesPerRequest && registerInfo.Address == currentMaxAddress)
                    {
                        current_requestedRegisters.Add(registerInfo);
                        currentRequestedByteCount += byteSize;
                    }
                    else
                    {
                        result.Add(current_requestedRegisters.ToArray());
                        current_requestedRegisters.Clear();
                        current_requestedRegisters.Add(registerInfo);
                        currentRequestedByteCount = byteSize;
                    }

                    currentMaxAddress = registerInfo.Address + (byteSize / 2);
                }

                // Flushing at the end of each type group keeps chunks of different register types
                // apart.
                if (current_requestedRegisters.Count > 0)
                {
                    result.Add(current_requestedRegisters.ToArray());
                    current_requestedRegisters.Clear();
                    currentMaxAddress = 0;
                    currentRequestedByteCount = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the value information for the register with the specified id.
        /// </summary>
        /// <param name="id">The id of the register identifying the value informtion.</param>
        ///  <returns>The <see cref="Core.Data.ValueInfo"/> associated to the register with the specified id.</returns>
        public override Core.Data.ValueInfo FindValueInfo(string id)
        {
            // Unlike FindRegister, an unknown id throws KeyNotFoundException here.
            return this.Registers[id];
        }

        /// <summary>
        /// Determines if a value information exist with the specified id.
        /// </summary>
        /// <param name="id">The id to search for.</param>
        /// <returns>True if the value information exists, false if not.</returns>
        public override bool CheckValueInfoExist(string id)
        {
            return this.Registers.ContainsKey(id);
        }

        /// <summary>
        /// Creates a value object.
        /// </summary>
        /// <param name="valueInfo">The value information for the value to create.</param>
        /// <param name="value">    The value to set.</param>
        /// <returns>A <see cref="Core.Data.Value"/>.</returns>
        public override Core.Data.Value CreateValueObject(Core.Data.ValueInfo valueInfo, object value)
        {
            var ri = valueInfo as ModbusRegisterInfo;

            if (ri is null)
            {
                return null;
            }

            var valueString = value as string;
            if (valueString != null)
            {
                if (ri.DeviceDataType == typeof(string))
                {
                    return new ModbusRegisterValue(ri, valueString);
                }

                // Non-string registers get their text parsed as a double using the current
                // culture; text that does not parse yields null.
                if (double.TryParse(valueString, out var d_value))
                {
                    return new ModbusRegisterValue(ri, d_value);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return new ModbusRegisterValue(ri, value);
            }
        }

        /// <summary>
        /// Gets a modbus register value.
        /// </summary>
        /// <param name="id">The value id.</param>
        /// <returns>The modbus register value, or "null" if not found.</returns>
        public ModbusRegisterValue GetModbusRegisterValue(string id)
        {
            // Returns null both for an unknown id and for a known register that has not been
            // cached yet.
            var modbusRegisterValue = (this.CheckValueInfoExist(id))
                ? ((this.Cache.Exists(this.FindValueInfo(id)))
                    ? this.Cache.Get(this.FindValueInfo(id))
                    : null)
                : null;
            return modbusRegisterValue;
        }
}
