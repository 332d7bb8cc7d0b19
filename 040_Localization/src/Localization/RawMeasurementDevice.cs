using System;
using System.Linq;
using System.Collections.Generic;
using LC = Ixnemex.Core.Data;
using LM = Ixnemex.Communication.Modbus;
using Ixnemex.Communication.Modbus;
using Ixnemex.Best.Common.Device;

namespace Localization
{
    class MultiplexedModbusDevice : ModbusDevice, IProcessContext
    {
        public const int MULTIPLEX_START = 4332;
        public const int MULTIPLEX_STOP = 4363;

        public MultiplexedModbusDevice(int address, LC.ValueInfo[] registers, IModbusMaster modbusMaster)
            : base(address, registers, modbusMaster)
        {
            // Set before the read lists are built below, so while it is empty every
            // non-multiplexed register goes into ReadRequest and MonitoringReadRequest has nothing
            // to read. Assigning MonitoringParameters later does not rebuild either list.
            MonitoringParameters = new List<string>();

            // Legger til tabellregistrene i variabelpakka.
            Registers.Add(DeviceStep.TBL_BUSY.Id, DeviceStep.TBL_BUSY);
            Registers.Add(DeviceStep.TBL_TBL.Id, DeviceStep.TBL_TBL);
            Registers.Add(DeviceStep.TBL_TRW.Id, DeviceStep.TBL_TRW);
            Registers.Add(DeviceStep.TBL_CLMN.Id, DeviceStep.TBL_CLMN);

            /*  Man kan selv velge hvilke registre som faktisk skal leses,
             *  og disse listene sendes til modbus-biblioteket for kjøring.
             */
            var multiplexedRead = Registers.Values.Where(info => info.Address < MULTIPLEX_START || info.Address > MULTIPLEX_STOP).ToList();

            var monitoringParameterReadList = multiplexedRead.Where(info => MonitoringParameters.Contains(info.Id));

            var p = monitoringParameterReadList.ToArray();
            // The chunk limit is 125 * sizeof(UInt16) = 250, i.e. 125 registers of two bytes each.
            MonitoringReadRequest = SplitToReadRequests(p, 125 * sizeof(UInt16));

            var readList = multiplexedRead.Where(info => !MonitoringParameters.Contains(info.Id)); 

            var r = readList.ToArray();
            ReadRequest = SplitToReadRequests(r, 125 * sizeof(UInt16));

            MPRegisters = Registers.Values.Where(info => info.Address >= MULTIPLEX_START && info.Address <= MULTIPLEX_STOP).ToArray();

            State = new TableReadStep(this);
        }

        /// <summary>
        /// Logg
        /// </summary>
        private static Microsoft.Extensions.Logging.ILogger logger = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger(EmbeddedStringTable.DecodeString(15912));
        /// <summary>
        /// List of parameters that belongs to the "Monitoring schedule"
        /// </summary>
        public IEnumerable<String> MonitoringParameters { get; set; }
        /// <summary>
        /// True om reading/writing av thread skal pauses.
        /// Brukes til å avbryte reading og writing fra normal-tråden når schedulen er pauset
        /// </summary>
        private bool pauseSchedule = false; 
        public bool PauseSchedule {
            get
            {
                lock (pauseScheduleLock)
                {
                    return pauseSchedule;
                }
            }
            set
            {
                lock (pauseScheduleLock)
                {
                    pauseSchedule = value;
                }
            }
        }
        /// <summary>
        /// True om reading-thread har blitt "pauset"
        /// </summary>
        private bool schedulePaused = false; 
        public bool SchedulePaused
        {
            get
            {
                lock (schedulePausedLock)
                {
                    return schedulePaused;
                }
            }
            private set
            {
                lock (schedulePausedLock)
                {
                    schedulePaused = value;
                }
            }
        }

        // Lager et lock-objekt som skal brukes for kode som er låst mot å kunne kjøres samtidig i annen tråd.
        private object pauseScheduleLock = new object();
        // Lager et lock-objekt som skal brukes for kode som er låst mot å kunne kjøres samtidig i annen tråd.
        private object schedulePausedLock = new object();

        private LM.ModbusRegisterValue tableValue;

        public void ReadMuxRegistersAtConnect()
        {
            // Runs the table-read state machine synchronously on the calling thread until it stops
            // asking for another pass, sleeping 1 ms between passes.
            while (this.State.Process(this) == ProcessResult.AGAIN)
            {
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Kjører tilstandene for lesing av registrene så lenge tråden går.
        /// </summary>
        protected override void DeviceThread()
        {
            // Resets the ManualResetEvent to allow the device thread to complete
            DeviceThreadDone = new System.Threading.ManualResetEvent(false);
            /*  Sikre at vi begynner å lese fra riktig register, og at
             *  hurtiglav-registrene blir oppfrisket i Cache.
             */
            Index = 0;
            // Always restarts from TableReadStep with Index 0, so each start of the thread reads
            // the table registers again before any chunk reads.
            State = new TableReadStep(this);
            while (DeviceThreadRunning)
            {
                try
                {
                    // While paused, SchedulePaused is set to true on every pass, so a caller that
                    // sets PauseSchedule can wait on SchedulePaused before using the bus itself.
                    // Both flags have their own lock, so reading one never waits on the other.
                    if (!PauseSchedule)
                    {
                        SchedulePaused = false;
                        if (IsCaching)
                        {
                            // The state only moves on when the current step reports something
                            // other than AGAIN, in the order table read, chunk read, monitoring
                            // read, then back to table read.
                            if (this.State.Process (this) != ProcessResult.AGAIN)
                            {
                                if (OpaqueTypeTryCast.TryCast(State) != null)
                                {
                                    State = new ReadChunkStep();
                                }
                                else if (OpaqueTypeAs.TryCast(State) != null)
                                {
                                    State = new MonitoringReadStep(); 
                                }
                                else
                                {
                                    State = new TableReadStep(this);
                                }
                            }
                        }
                    }
                    else
                    {
                        SchedulePaused = true;
                    }
                }
                catch (Exception exc)
                {
                    // When the chunk read step threw, the values dropped from Cache are the ones
                    // in ReadRequest at the current Index, provided Index is in range.
                    if (State is ReadChunkStep && ReadRequest != null && Index >= 0 && Index < ReadRequest.Count)
                    {
                        LM.ModbusRegisterInfo[] chunk = ReadRequest[Index];
                        foreach (var registerInfo in chunk)
                        {
                            Cache.Remove(registerInfo);
                        }
                    }
                    Ixnemex.Communication.Error.Instance.Report(exc);
                    OnResponseTimeout(new Ixnemex.Communication.ResponseTimeoutEventArgs(AddressAsInt));
                    // Waits one extra second on an error, on top of the sleep in finally, before
                    // the next try.
                    System.Threading.Thread.Sleep(1000);
                }
                finally
                {
                    // The finally sleep runs on every pass, paused or not, so the loop never spins
                    // without waiting.
                    if (IsCaching)
                    {
                        System.Threading.Thread.Sleep(CachingIntervalMs);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }

            // Signals that the read-thread has stopped, and allows the main app to move on.
            DeviceThreadDone.Set();
        }

        /// <summary>
        /// Redefined to keep the table value out of the normal write,
        /// and to update it in the cache instead.
        /// </summary>
        /// <param name="values">Data values</param>
        /// <param name="progressCallback">Callback for reporting progress</param>
        public override void WriteValues(LC.Value[] values, Ixnemex.Communication.Device.ProgressCallback progressCallback)
        {
            // The special table value is removed from the normal write and is never sent to the
            // base write path.
            var namedValues = values.Where(value => value.Information.Id != EmbeddedStringTable.DecodeString(57));

            base.WriteValues(namedValues.ToArray(), progressCallback);

            if (values.Any(value => value.Information.Id == EmbeddedStringTable.DecodeString(57)))
            {
                var v = values.Where(value => value.Information.Id == EmbeddedStringTable.DecodeString(57)).First();

                // Resend cache
                if (this.tableValue == null)
                {
                    this.tableValue = new LM.ModbusRegisterValue(v.Information as LM.ModbusRegisterInfo, string.Empty);
                }
                this.tableValue.UpdateContent(v.Content, DateTime.Now);
                var o = Cache.Get(v.Information);
                if (o != null)
                {
                    // The old entry is removed first so that Set stores the shared tableValue
                    // instance under this register, and OnValueChanged then reports that same
                    // object.
                    Cache.Remove(o.Information);
                }
                Cache.Set(v.Information, this.tableValue);
                OnValueChanged(this.tableValue, false);
            }
        }

        /// <summary>
        /// Redefined to set up the extra table register
        /// </summary>
        /// <param name="requests">Data values</param>
        public override void ReadRegisterChunk(LM.ModbusRegisterInfo[] requests)
        {
            var r1 = requests.Where(info => info.Id != EmbeddedStringTable.DecodeString(57));
            var v = r1.ToArray();
            // The base read is skipped when the chunk held only the table value, so no empty
            // Modbus request is sent.
            if (v.Length != 0)
            {
                base.ReadRegisterChunk(v);
            }

            // A request for the table value does nothing until ReadValues has created tableValue.
            if (tableValue != null)
            {
                if (requests.Any(info => info.Id == EmbeddedStringTable.DecodeString(57)))
                {
                    // Fornye cache
                    ValueUpdateStrategy.UpdateValue(tableValue, Cache, OnValueChanged);
                }
            }
        }

        /// <summary>
        /// Redefined to read the table register
        /// </summary>
        /// <param name="registers"></param>
        public override LC.Value[] ReadValues(IEnumerable<LC.ValueInfo> registers, bool forceRead, Ixnemex.Communication.Device.ProgressCallback progressCallback)
        {
            // This materialises the sequence once, so it is not enumerated again by the several
            // passes below.
            var re = registers as IList<LC.ValueInfo> ?? registers.ToList();
            var jb = re.Any(info => info.Id == EmbeddedStringTable.DecodeString(57));

            // tableValue is created only once, from the first request that names the table value,
            // and starts with an empty content string; later ReadValues calls reuse it.
            if (this.tableValue == null && jb)
            {
                var cfef = re.First(info => info.Id == EmbeddedStringTable.DecodeString(57));

                this.tableValue = new LM.ModbusRegisterValue(cfef as LM.ModbusRegisterInfo, string.Empty);
            }

            var namedRegisters = re.Where(info => info.Id != EmbeddedStringTable.DecodeString(57));

            var values = base.ReadValues(namedRegisters, forceRead, progressCallback).ToList();

            if (jb)
            {
                // The table value is added after the base results, so it always comes last in the
                // returned array.
                values.Add(this.tableValue);
            }
            return values.ToArray();
        }

        /// <summary>
        /// Current processing step of the device.
        /// </summary>
        public IStateProcessor State { get; set; }
        public Ixnemex.Best.Common.Device.DeviceHelper DeviceHelper { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// ReadRequest contains the list of registers that will be read.
        /// </summary>
        public List<LM.ModbusRegisterInfo[]> MonitoringReadRequest { get; set; }
        public List<LM.ModbusRegisterInfo[]> ReadRequest { get; set; }
        public LM.ModbusRegisterInfo[] MPRegisters { get; set; }

        public Microsoft.Extensions.Logging.ILogger Log => logger;
    }


    internal struct TableColumnRef
    {
        public readonly int Table;
        public readonly int Column;
        public readonly String Name;
        public TableColumnRef(int table, int column, String name)
        {
            Table = table;
            Column = column;
            Name = name;
        }
    }
}
