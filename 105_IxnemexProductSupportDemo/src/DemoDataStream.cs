/*
 * Emulates a device connection in memory. A simulated device is built from embedded resources, and
 * its byte stream is exposed through Read and Write. Config picks the device definition, the
 * playback datalog, an optional download log and the application features. DeviceSocket turns
 * these into a DemoParameterAbstraction and a ParameterizedDeviceAbstraction, both wrapped by the
 * protocol simulator. Written bytes feed the simulator's input, and everything it emits waits in a
 * queue until Read drains it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf;
using Ixnemex.Comm.LeProt.DeviceAbstraction;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Comm.LeProt.Simulator.State;
using Ixnemex.Common;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Datalog;
// the datalog is read with 094's protobuf-net serializer; its ILoggedData is the log this file calls LoggedData
using LoggedData = Ixnemex.Datalog.ILoggedData;
using static System.Linq.Enumerable;

namespace Ixnemex.ProductSupport.Demo
{
    public class DemoDataStream : IDataStream
    {
        // Demo with Demo.zip datalog and CMRC-01 device definition
        public static DemoDataStream.Config Cmrc01Config = new DemoDataStream.Config
        {
            DeviceDefResName = "Ixnemex.ProductSupport.Demo.DemoDeviceDef.xml",
            PlaybackLogResName = "Ixnemex.ProductSupport.Demo.Demo.zip",
            PlaybackStart = DateTime.Parse("2018-09-19T14:21:25.0000000", CultureInfo.InvariantCulture),
            PlaybackEnd = DateTime.Parse("2018-09-19T14:24:05.0000000", CultureInfo.InvariantCulture),
            AppFeatures = new List<string> { "ConfigRefrig" },
            DownloadLogResName = @"Ixnemex.ProductSupport.Demo.DeviceLog.bin",
        };

        // Demo with Lfc100Playback.zip datalog and LFC-100 device definition
        public static DemoDataStream.Config Lfc100Config = new DemoDataStream.Config
        {
            DeviceDefResName = "Ixnemex.ProductSupport.Demo.Lfc100DeviceDef.xml",
            PlaybackLogResName = "Ixnemex.ProductSupport.Demo.Lfc100Playback.zip",
            DownloadLogResName = @"Ixnemex.ProductSupport.Demo.Lfc100DeviceLog.bin",
        };


        // Internal class because its very simple.
        internal class DemoParameterAbstraction : ILeProtParameterAbstraction
        {
            /// <summary>
            /// Every known parameter starts null so that reads fall through to the datalog. The
            /// three Bluetooth entries are seeded next. predefinedValues are applied last, so they
            /// override both the nulls and the seeds, and they may add ids not in parameterInfos. A
            /// null initTime starts the playback clock at construction.
            /// </summary>
            public DemoParameterAbstraction(
                IDictionary<string, LeProtParameterInfo> parameterInfos,
				Lazy<System.Collections.Immutable.ImmutableArray<Upload2>> upload2s,
                Task<LoggedData> getLoggedDataTask,
                DateTime? initTime = null,
                DateTime? overrideLogStartTime = null,
                DateTime? overrideLogEndTime = null,
                IDictionary<string, object>? predefinedValues = null
            )
            {
                ParameterInfos = parameterInfos;
                ParameterValues =
                    parameterInfos.ToDictionary(x => x.Key, x => (object?)null);
                Upload2s = upload2s;
                _initTime = initTime ?? DateTime.Now;
                _demoDatalogTask = getLoggedDataTask;
                _overrideLogStartTime = overrideLogStartTime;
                _overrideLogEndTime = overrideLogEndTime;

                // The password and the stored password start different (1000 vs 1234), so access
                // starts at 1.
                ParameterValues[BluetoothPasswordSetId] = 1234;
                ParameterValues[BluetoothPasswordId] = 1000;
                ParameterValues[BluetoothParamAccessId] = 1;

                if (predefinedValues != null)
                    predefinedValues.Iterate(kv => ParameterValues[kv.Key] = kv.Value);
            }

            public IDictionary<string, LeProtParameterInfo> ParameterInfos { get; }

            public Lazy<System.Collections.Immutable.ImmutableArray<Upload2>> Upload2s { get; }

            public void SetParameterValue(
                LeProtParameterInfo parameterInfo,
                byte[] value)
            {
                var val = LeProtParameterSerialization.Deserialize(parameterInfo, value);
                ParameterValues[parameterInfo.Id] = val;

                // After every write the access level is recomputed, whichever parameter was
                // written: equal integer values give 2, otherwise 1. With the seeded values,
                // writing 1234 to the password id turns 1 into 2, and any later different write
                // turns it back to 1.
                if (Convert.ToInt32(ParameterValues[BluetoothPasswordId]) ==
                    Convert.ToInt32(ParameterValues[BluetoothPasswordSetId]))
                {
                    ParameterValues[BluetoothParamAccessId] = 2;
                }
                else
                {
                    ParameterValues[BluetoothParamAccessId] = 1;
                }
            }



            /// <summary>
            /// The dictionary is built from the parameter infos, so an id neither listed nor
            /// predefined throws KeyNotFoundException. A written or predefined value wins. A null
            /// entry falls back to the log, then to a pseudo default, so a value is returned even
            /// before the log has loaded.
            /// </summary>
            public byte[] GetParameterValue(
                LeProtParameterInfo parameterInfo)
            {
                var now = DateTime.Now;
                var value = ParameterValues[parameterInfo.Id]
                    ?? FromLog(parameterInfo.Id, now)
                    ?? LeProtParameterSerialization.PseudoDefault(parameterInfo);

                return LeProtParameterSerialization.Serialize(parameterInfo, value);
            }

            /// <summary>
            /// Replays the log in a loop: the time elapsed since init is taken modulo the window
            /// length and added to the window start. With a 160 s window, a read 200 s after init
            /// gets the value at start + 40 s. Returns null while the log task is still running, so
            /// reads never wait for it.
            /// </summary>
            object? FromLog(string id, DateTime now)
            {
                if (!_demoDatalogTask.IsCompleted) return null;

                var millisSinceInit = DateTime.Now - _initTime;
                var log = _demoDatalogTask.Result;
                // Without an override, the start is the log's window start.
                var start = _overrideLogStartTime ?? log.WindowStartTime;
                var length = (_overrideLogEndTime ?? log.WindowEndTime) - start;
                // A zero-length window would divide by zero in the modulo, so the time is pinned
                // to the start instead.
                var tickWithinWindow =
                    length.TotalMilliseconds > 0
                    ? start + TimeSpan.FromTicks(millisSinceInit.Ticks % length.Ticks)
                    : start;

                return log.GetValueAtTime(id, tickWithinWindow);
            }

            private IDictionary<string, object?> ParameterValues { get; }

            readonly DateTime _initTime;
            readonly Task<LoggedData> _demoDatalogTask;
            readonly DateTime? _overrideLogStartTime;
            readonly DateTime? _overrideLogEndTime;

            const string BluetoothParamAccessId = "Bluetooth.ParamAccess";
            const string BluetoothPasswordSetId = "Bluetooth.PasswordSet";
            const string BluetoothPasswordId = "Bluetooth.Password";
        }

        public struct Config
        {
            public DateTime? InitTime { get; set; }
            public IDictionary<string, object> PredefinedValues { get; set; }
            public string DeviceDefResName { get; set; }
            public string PlaybackLogResName { get; set; }
            public DateTime? PlaybackStart { get; set; }
            public DateTime? PlaybackEnd { get; set; }
            public string DownloadLogResName { get; set; }
			public Task<LoggedData> LoggedDataTask { get; set; }
            public List<string> AppFeatures { get; set; }

            /// <summary>
            /// Returns a copy where each non-null argument replaces its field and each null keeps
            /// the current value, so With cannot reset a field to null. Config is a struct, so the
            /// preset it is called on stays unchanged.
            /// </summary>
            public DemoDataStream.Config With(
                DateTime? InitTime = null,
                IDictionary<string, object> PredefinedValues = null,
                string DeviceDefResName = null,
                string PlaybackLogResName = null,
                DateTime? PlaybackStart = null,
                DateTime? PlaybackEnd = null,
                string DownloadLogResName = null,
                Task<LoggedData>? LoggedDataTask = null,
                List<string>? AppFeatures = null)
            {
                var cfg = new DemoDataStream.Config();
                cfg.InitTime = InitTime ?? this.InitTime;
                cfg.PredefinedValues = PredefinedValues ?? this.PredefinedValues;
                cfg.DeviceDefResName = DeviceDefResName ?? this.DeviceDefResName;
                cfg.PlaybackLogResName = PlaybackLogResName ?? this.PlaybackLogResName;
                cfg.PlaybackStart = PlaybackStart ?? this.PlaybackStart;
                cfg.PlaybackEnd = PlaybackEnd ?? this.PlaybackEnd;
                cfg.DownloadLogResName = DownloadLogResName ?? this.DownloadLogResName;
                cfg.LoggedDataTask = LoggedDataTask ?? this.LoggedDataTask;
                cfg.AppFeatures = AppFeatures ?? this.AppFeatures;
                return cfg;
            }

        }

        private class DeviceSocket
        {
            public DeviceSocket(DemoDataStream.Config deviceSocketConfig)
            {
                // Deserializes the first zip entry on a thread-pool task and leaves the resource
                // stream open. The task is passed on without being awaited.
                Task<LoggedData> DeserializeAsync(Stream s)
                {
                    return Task.Run(() => new ZipArchive(s, ZipArchiveMode.Read, true)
                        .UsedBy(arch => arch.Entries[0].Open()
                        .UsedBy(LoggedDataProtobufSerializer.Deserialize)));
                }

                var (def, parameters) =
                    Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(deviceSocketConfig.DeviceDefResName)
                    .UsedBy(ProjectHelper.LoadProject);

                // A supplied LoggedDataTask takes priority, and the embedded playback log is then
                // never opened.
                var taskLoggedData
                    = deviceSocketConfig.LoggedDataTask
                    ?? Assembly.GetExecutingAssembly()
                        .GetManifestResourceStream(deviceSocketConfig.PlaybackLogResName)
                        .Apply(DeserializeAsync);

				// Upload2 entries are computed from the parameters only if something reads them.
				var pAbs = new DemoParameterAbstraction(
                    parameters,
                    new Lazy<System.Collections.Immutable.ImmutableArray<Upload2>>(
                        () => FumoStateHelper.GetUpload2s(parameters.Values)
                    ),
					taskLoggedData,
                    deviceSocketConfig.InitTime,
                    deviceSocketConfig.PlaybackStart,
                    deviceSocketConfig.PlaybackEnd,
                    deviceSocketConfig.PredefinedValues);

                var pDev = new ParameterizedDeviceAbstraction(
                    parameters.Values,
                    def,
                    pAbs,
                    new DemoFileTransferAbstraction());

                // Features arrive the way a client upload would: one file named AppFeat, sent as a
                // single chunk at offset 0 with its CRC, then completed. GetBuffer may be longer
                // than the data written, so only Length bytes are taken. The size passed matches,
                // so the completion size check passes.
                if (deviceSocketConfig.AppFeatures != null)
                {
                    using (var stream = new MemoryStream())
                    {
                        ApplicationFeaturesProtobufEncoder.Encode(deviceSocketConfig.AppFeatures!).WriteTo(stream);
                        var content = stream.GetBuffer().Take((int)stream.Length).ToArray();
                        pDev.BeginFileTransfer("AppFeat", (uint)content.Length, Crc32.ComputeCrc32(content, 0, content.Length, 0));
                        pDev.ReceiveFileChunk(content, 0);
                        pDev.FileTransferComplete();
                    }
                }

                // Without a download log name the device log is empty. Otherwise the resource is
                // read whole, looping because Stream.Read may return fewer bytes than requested.
                var bytes =
                    string.IsNullOrWhiteSpace(deviceSocketConfig.DownloadLogResName)
                    ? new byte[0]
                    : Assembly.GetExecutingAssembly().GetManifestResourceStream(deviceSocketConfig.DownloadLogResName)
                    .UsedBy(s =>
                    {
                        var result = new byte[s.Length];
                        for (Int32 r = 0, n = (Int32)s.Length; r < n;)
                        {
                            r += s.Read(result, r, n - r);
                        }
                        return result;
                    });

                // The simulator is both the observer that receives written bytes and the
                // observable that emits responses.
                _slave = new Ixnemex.Comm.LeProt.Simulator.LeProtAbstraction<Ixnemex.Comm.LeProt.DeviceAbstraction.ParameterizedDeviceAbstraction>(pDev, 1, F.None, TimeSpan.Zero);
                _slave.DeviceAbstraction.DeviceLog = bytes;
            }

            public IObservable<byte> Output => _slave.AsObservable();

            public IObserver<byte> Input => _slave;

            readonly LeProtAbstraction<ParameterizedDeviceAbstraction> _slave;
        }

        public TransportInfo ConnectionInfo { get; } = TransportInfo.Predefined.Simulated_LeProt;

        /// <summary>
        /// Subscribing before any Write means no response byte is missed. Bytes collect in _output
        /// until Read or Flush.
        /// </summary>
        public DemoDataStream(DemoDataStream.Config config)
        {
            _socket = new DeviceSocket(config);
            _socket.Output.Subscribe(b => _output.Enqueue(b));
        }

        /// <summary>
        /// Discards responses not read yet.
        /// </summary>
        public void Flush() => _output.Clear();

        /// <summary>
        /// Returns at most numBytes of what is already queued and never waits, so it may return
        /// fewer bytes or none. ToArray runs the iterator now, so the dequeuing happens during this
        /// call and not whenever the caller enumerates.
        /// </summary>
        public IEnumerable<byte> Read(int numBytes)
        {
            IEnumerable<byte> ReadAvailable()
            {
                while (_output.Count > 0 && numBytes > 0)
                {
                    numBytes -= 1;
                    yield return _output.Dequeue();
                }
            }

            return ReadAvailable().ToArray();
        }

        public void Write(IEnumerable<byte> bytes, int? numBytes = null)
        {
            try
            {
                // Each byte adds 1/9600 s of delay, truncated to whole milliseconds: 96 bytes
                // sleep 10 ms, and fewer than 10 bytes sleep 0. Without numBytes the sequence is
                // enumerated twice, once to count it and once to send it.
                var BytesToMilis = 1 / 9600.0 * 1000.0;
                Thread.Sleep((int)((numBytes ?? bytes.Count()) * BytesToMilis));
                (numBytes.HasValue ? bytes.Take(numBytes.Value) : bytes).Iterate(_socket.Input.OnNext);
            }
            catch (Exception e)
            {
                // Any exception raised in this block surfaces as InvalidOperationException, with
                // the original as the inner exception.
                throw new InvalidOperationException("Not good.", e);
            }
        }

        readonly DeviceSocket _socket;
        readonly Queue<byte> _output = new Queue<byte>();
    }
}
