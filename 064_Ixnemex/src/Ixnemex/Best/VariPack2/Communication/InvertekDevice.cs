/*
 * Wraps one drive at a numeric bus address behind the generic Device API. It connects through the
 * master's drive support object, probes for the drive's address and platform, and then serves
 * reads and writes of named parameters from a value cache. A background DeviceThread refills that
 * cache one item at a time. ReadValues, WriteValues and UpdateFirmware raise mReadLock and wait
 * until the thread echoes it in mDriveReadOnGoing before they touch the drive themselves. Reads go
 * one of three ways: whole monitoring groups when IoVersion is at least 251, single indexed
 * parameters, or dedicated calls for system, status and array values. The rated motor frequency
 * and speed captured during reads feed the speed scaling methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Threading;
using Ixnemex.Best.Common.UI.Messages;
using CommunityToolkit.Mvvm.Messaging;
using DriveSupport;
// using Ixnemex.Best.VariPack2.Extensions; (namespace declared nowhere in the suite)
using Ixnemex.Best.VariPack2.Properties;
using Ixnemex.Common.Communication;
using Ixnemex.Common.Logging;
using Ixnemex.Communication;
using Ixnemex.Communication.Behavior;
using Ixnemex.Communication.Behavior.ParameterUpdateStrategies;
using Ixnemex.Core;
using Ixnemex.Core.Data;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.VariPack2.Communication
{
    /// <summary>
    /// Implements IProgressFeedback so the drive support layer can report firmware and
    /// parameter-list progress back to this object. Implements ISpeedScaling to convert between raw
    /// drive speed units and Hz or rpm, using the rated motor data read during Connect.
    /// </summary>
    public class InvertekDevice : Ixnemex.Communication.Device, IProgressFeedback, ISpeedScaling
    {
        #region Constants
        /// <summary>
        /// Ids of system values that ReadReferenceValueInfo and WriteValueInfo handle with
        /// dedicated drive support calls instead of indexed parameter access. ParmChecksum and
        /// DriveType are only read when IoVersion is at least 251, and only the first four have a
        /// write call.
        /// </summary>
        public const string Param_System_CompressorModel = "System.ComprModel";
        public const string Param_System_CompressorSerial = "System.ComprSerial";
        public const string Param_System_Refrigerant = "System.Refrigerant";
        public const string Param_System_SystemName = "System.SystemName";
        public const string Param_System_DriveSerial = "System.DriveSerial";
        public const string Param_System_ParmChecksum = "System.ParmChecksum";
        public const string Param_System_DriveType = "System.DriveType";

        
        /// <summary>
        /// Each paramNamesN table lists, by position, the parameter id under which word i of a
        /// ReadMonitoringParameters reply for group N is stored. The constructor also maps every
        /// non-empty id here to N in _idGroupNumber. An empty string keeps a position without
        /// storing anything for it.
        /// </summary>
        private static readonly string[] paramNames1=
        {
            @"DriveVars", @"01.02", @"01.03", @"01.04", @"01.05",
            @"01.06", @"01.07", @"01.08"
        };

        /// <summary>
        /// Group 2: eight words, mapped one to one by UpdateParamValues, the same way as groups 1,
        /// 3, 4 and 9.
        /// </summary>
        private static readonly string[] paramNames2 =
        {
            @"02.01", @"02.02", @"02.03", @"02.04", @"02.05",
            @"02.06", @"02.07", @"02.08"
        };

        private static readonly string[] paramNames3 =
        {
            @"03.01", @"03.02", @"03.03", @"03.04", @"03.05",
            @"03.06", @"03.07", @"03.08"
        };

        private static readonly string[] paramNames4 =
        {
            @"04.01", @"04.02", @"04.03", @"04.04", @"04.05",
            @"04.06", @"04.07", @"04.08"
        };

        /// <summary>
        /// The decoder does not use these names, because UpdateMonitoringParameters builds
        /// Alr1.Type to Alr4.Type from word pairs instead. Here they only route reads of these ids
        /// to group 5.
        /// </summary>
        private static readonly string[] paramNames5 =
        {
            @"05.01", @"05.02", @"05.03", @"05.04"
        };

        /// <summary>
        /// Mapping is positional over the whole group 6 reply. Words 5 and 6 carry empty names
        /// because UpdateMonitoringParameters splits them into the four Alr*.Code bytes, and the
        /// Main.* ids take words 8 to 11.
        /// </summary>
        private static readonly string[] paramNames6 =
        {
            @"06.01", @"06.02", @"06.03", @"06.04", @"06.05", @"",
            @"", @"06.08", @"Main.PROG", @"Main.REV", @"Main.ROM", @"Main.ER"
        };

        /// <summary>
        /// The first four names take words 0 to 3 directly. 07.05 and 07.06 are decoded by
        /// UpdateTimeParamValues from the word pairs that start at word 4 (words 4 and 5, then
        /// words 6 and 7).
        /// </summary>
        private static readonly string[] paramNames7 =
        {
            @"Main.Hr", @"Main.Hrs", @"Main.Min", @"Main.Sec", @"07.05", @"07.06"
        };

        /// <summary>
        /// Holds only an empty name, so SetGroupNumber registers no id for group 8 and no read is
        /// routed to it by id.
        /// </summary>
        private static readonly string[] paramNames8 =
        {
            ""
        };

        private static readonly string[] paramNames9 =
        {
            @"09.01", @"09.02", @"09.03", @"09.04", @"09.05", @"09.06", @"09.07"
        };

        /// <summary>
        /// Groups 10 and 11 hold 32-bit values. UpdateTemperatureParamValues combines two words per
        /// name, so a reply needs twice as many words as there are names.
        /// </summary>
        private static readonly string[] paramNames10 =
        {
            @"10.01", @"10.02", @"10.03", @"10.04"
        };

        private static readonly string[] paramNames11 =
        {
            @"11.01", @"11.02", @"11.03"
        };

        /// <summary>
        /// Ids handled by the array and display cases of ReadReferenceValueInfo. Array elements are
        /// stored under ids such as DriveStatus[0] and DriveStatus[1], but only when Parameters
        /// defines them.
        /// </summary>
        public const string Param_DriveInfo = "DriveInfo";
        public const string Param_DriveStatus = "DriveStatus";
        public const string Param_DriveVars = "DriveVars";
        public const string Param_DisplyInfo = "DisplayInfo";
        #endregion

        #region Member variables
        /// <summary>
        /// Set by foreground operations (reads, writes, firmware update) to pause background
        /// caching. DeviceThread copies it into mDriveReadOnGoing at the start of each loop pass.
        /// </summary>
        private bool mReadLock;
        /// <summary>
        /// Receives percentages from the IProgressFeedback.Current setter. It is only set while
        /// UpdateFirmware runs.
        /// </summary>
        private ProgressCallback _progressCallback;
        /// <summary>
        /// Acknowledgement from DeviceThread that it has seen mReadLock and will not touch the
        /// drive on this pass. Foreground operations spin until it is true, and it is forced back
        /// to false when the thread ends.
        /// </summary>
        private bool mDriveReadOnGoing;
        /// <summary>
        /// Last reported error code, shared by ResetDrive and ReadValueInfo so that a code equal to
        /// it is not reported again. It is only replaced when a different failure occurs.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex mLastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.Success;
        private InvertekDriveFamily mDriveFamily;
        private readonly InvertekMaster mInvertekMaster;
        /// <summary>
        /// All known value infos keyed by Id. The same dictionary is exposed as Parameters and,
        /// through ValueInfoList, is used for id lookups and read redirects.
        /// </summary>
        private readonly Dictionary<string, InvertekValueInfo> _valueInfoRedirect;
        /// <summary>
        /// Latest decoded value per info. Reads fill it, successful writes drop entries from it,
        /// and Disconnect empties it.
        /// </summary>
        private readonly ValueCache<InvertekValue> _valueCache;
        /// <summary>
        /// Queue of infos that DeviceThread reads in the background. It is refilled with all
        /// non-redirected infos whenever it runs empty.
        /// </summary>
        private readonly ICachingStrategy _valueCachingStrategy;
        /// <summary>
        /// Maps a parameter id to its monitoring group number (1 to 11). It is filled from the
        /// paramNamesN tables in the constructor.
        /// </summary>
        private readonly Dictionary<string, int> _idGroupNumber = new Dictionary<string, int>();

        /// <summary>
        /// Progress bounds set through IProgressFeedback. Only Current is read back, and the bounds
        /// are only used to scale Current into a percentage.
        /// </summary>
        private int? mProgressMinimum, mProgressMaximum, mProgressCurrent;
        private readonly ILogger _logger = ApplicationLogging.LoggerFactory.CreateLogger(nameof(InvertekDevice));
        /// <summary>
        /// Separate logger that receives the per-read trace lines written in ReadValueInfo.
        /// </summary>
        private readonly ILogger _connectLogger = ApplicationLogging.LoggerFactory.CreateLogger("ConnectLog");

        /// <summary>
        /// Ends the address scan in Connect. ConnectCancel cancels it, and the next Connect
        /// replaces a cancelled source.
        /// </summary>
        private CancellationTokenSource mCancellationSource = new CancellationTokenSource();
        #endregion
        
        #region Private methods

        /// <summary>
        /// The drive address as a number (the base device keeps it as text).
        /// </summary>
        public new int Address { get => AddressAsInt; private set => base.Address = value.ToString(); }

        /// <summary>
        /// ToDictionary builds the id map, so two infos sharing an Id throw ArgumentException here.
        /// The caching strategy starts empty and DeviceThread fills it. The group table must be
        /// complete before any read, because PerformRedirect and ReadValueInfo consult it.
        /// </summary>
        internal InvertekDevice(int address, InvertekMaster invertekMaster, InvertekValueInfo[] valueInfos)
            : base(new UpdateOnChangedStrategy<InvertekValue>())
        {
            // Goes through the int setter, which stores the address on the base device as text.
            Address = address;
            mInvertekMaster = invertekMaster;
            _valueInfoRedirect = valueInfos.ToDictionary(info => info.Id);
            _valueCache = new ValueCache<InvertekValue>();
            // Created with no infos; DeviceThread enqueues them on its first caching pass, when
            // Count is zero.
            _valueCachingStrategy = new GroupedReadWeightedCachingStrategy(Enumerable.Empty<InvertekValueInfo>(), 3d);

            // An id listed in two tables would end up with the later group number, since
            // SetGroupNumber overwrites.
            SetGroupNumber(1, paramNames1);
            SetGroupNumber(2, paramNames2);
            SetGroupNumber(3, paramNames3);
            SetGroupNumber(4, paramNames4);
            SetGroupNumber(5, paramNames5);
            SetGroupNumber(6, paramNames6);
            SetGroupNumber(7, paramNames7);
            SetGroupNumber(8, paramNames8);
            SetGroupNumber(9, paramNames9);
            SetGroupNumber(10, paramNames10);
            SetGroupNumber(11, paramNames11);
        }

        #endregion

        #region ISpeedScaling implementation

        public int DefaultCachingIntervalMs => 1;

        public InvertekDriveFamily DriveFamily
        {
            get { return mDriveFamily; }
            private set { mDriveFamily = value; }
        }

        /// <inheritdoc />
        public override bool IsConnected => mInvertekMaster?._driveSupport?.IsCommsSetup ?? false;

        /// <inheritdoc />
        public override IEnumerable<ValueInfo> ValueInfoList => (IEnumerable<ValueInfo>)Parameters.Values;

        //IProgressFeedback interface
        int IProgressFeedback.Minimum
        {
            // Stored only so that the Current setter can scale progress into a percentage.
            set => mProgressMinimum = value;
        }

        int IProgressFeedback.Maximum
        {
            set => mProgressMaximum = value;
        }

        int IProgressFeedback.Current
        {
            get => mProgressCurrent.GetValueOrDefault();
            set
            {
                mProgressCurrent = value;
                // The callback only fires while the computed range is positive, which also avoids
                // dividing by zero. Example: with Maximum 200 and Current 50, the callback
                // receives 25.
                var max = mProgressMaximum ?? 100 - mProgressMinimum ?? 0;
                if (max > 0)
                {
                    // The local copy keeps the call working even if UpdateFirmware's finally block
                    // clears the field at the same moment.
                    var callback = _progressCallback;
                    callback?.Invoke(mProgressCurrent.Value * 100 / max);
                }
            }
        }

        string IProgressFeedback.Message
        {
            // Message, Title and HideProgressBar are accepted and ignored; only numeric progress
            // is forwarded.
            set { }
        }

        string IProgressFeedback.Title
        {
            set { }
        }

        /// <summary>
        /// Tells the drive support layer to cancel once the device thread is no longer running.
        /// </summary>
        bool IProgressFeedback.Cancel => !DeviceThreadRunning;
        bool IProgressFeedback.IsEnabled { get; set; }
        bool IProgressFeedback.HideProgressBar { set { } }

        /// <summary>
        /// Set from raw reads of 01.01 and 01.02 in UpdateRefSelValue. Until then they stay null,
        /// and the speed methods pass values through unscaled.
        /// </summary>
        public double? MotorRatedFrequency { get; private set; }
        public double? MotorRatedSpeed { get; private set; }

        /// <summary>
        /// Derived as floor(frequency * 60 / rpm). Example: 50 Hz and 1450 rpm give floor(3000 /
        /// 1450) = 2. Falls back to 1 when the speed is missing or not positive, or when the
        /// frequency is missing.
        /// </summary>
        public int MotorPolePairs
        {
            get
            {
                if (MotorRatedSpeed != null && MotorRatedSpeed.Value > 0 && MotorRatedFrequency != null)
                    return Convert.ToInt32(Math.Floor(MotorRatedFrequency.Value * 60 / MotorRatedSpeed.Value));
                else return 1;
            }
        }

        /// <summary>
        /// Set from raw reads of 12.03. Values of 251 and above enable grouped monitoring reads and
        /// the ParmChecksum, DriveType and OnlyAvailableOn251 reads.
        /// </summary>
        public int IoVersion { get; set; }

        /// <summary>
        /// Returns the live dictionary itself, so any change made through it affects lookups here.
        /// </summary>
        public Dictionary<string, InvertekValueInfo> Parameters { get => _valueInfoRedirect; }

        /// <summary>
        /// Divides the raw value by the frequency band factor. Example: a rated 50 Hz gives factor
        /// 60, so 3000 decodes to 50.0 Hz. Without a rated frequency the raw value is returned
        /// unchanged.
        /// </summary>
        public double SpeedDecodeHz(long internalValue)
        {
            if (MotorRatedFrequency != null)
            {
                var factor = GetSpeedHzFactor();
                return internalValue / factor;
            }
            return internalValue;
        }

        /// <summary>
        /// Requires MotorRatedFrequency to be set, which callers check first. Below 100 Hz the
        /// factor is 60, from 100 up to below 200 it is 30, and from 200 upward it is 15.
        /// </summary>
        private double GetSpeedHzFactor()
        {
            double factor;
            if (MotorRatedFrequency.Value < 100)
                factor = 60;
            else if (MotorRatedFrequency.Value < 200)
                factor = 30;
            else
                factor = 15;
            return factor;
        }

        /// <summary>
        /// Needs both ratings. The multiplication and division are done in long arithmetic before
        /// conversion to double, so the result is truncated. Example: factor 1, raw 2901 and 2 pole
        /// pairs give 1450, not 1450.5.
        /// </summary>
        public double SpeedDecodeRpm(long internalValue)
        {
            if (MotorRatedFrequency != null && MotorRatedSpeed != null)
            {
                return GetSpeedRpmFactor() * internalValue / this.MotorPolePairs;
            }
            else
                return internalValue;
        }

        /// <summary>
        /// Bands match GetSpeedHzFactor: 1 below 100 Hz, 2 below 200 Hz, 4 otherwise. It has the
        /// same precondition that MotorRatedFrequency is set.
        /// </summary>
        private int GetSpeedRpmFactor()
        {
            int factor;
            if (MotorRatedFrequency.Value < 100)
                factor = 1;
            else if (MotorRatedFrequency.Value < 200)
                factor = 2;
            else
                factor = 4;
            return factor;
        }

        /// <summary>
        /// Rounds real * factor, then narrows through long to ushort, so results outside 0 to 65535
        /// keep only their low 16 bits. Example: 50 Hz at a rated 50 Hz encodes as 3000.
        /// </summary>
        public ushort SpeedEncodeHz(double realValue)
        {
            if (MotorRatedFrequency != null)
            {
                var factor = GetSpeedHzFactor();
                return (ushort)(long)Math.Round(realValue * factor);
            }
            return (ushort)(long)Math.Round(realValue);
        }


        /// <summary>
        /// Inverse of SpeedDecodeRpm, computed in double before rounding. Example: 1450 rpm with 2
        /// pole pairs and factor 1 encodes as 2900. The same ushort narrowing applies.
        /// </summary>
        public ushort SpeedEncodeRpm(double realValue)
        {
            if (MotorRatedFrequency != null && MotorRatedSpeed != null)
            {
                var factor = GetSpeedRpmFactor();
                return (ushort)(long)Math.Round(realValue * MotorPolePairs / factor);
            }
            return (ushort)(long)Math.Round(realValue);
        }

        /// <summary>
        /// Passes the drive family as its numeric value. A failure is reported only when its code
        /// differs from mLastErrorCode, and the method returns true only for Success.
        /// </summary>
        public bool ResetDrive()
        {
            var result = mInvertekMaster._driveSupport.ResetDrive(Address, (int)DriveFamily);
            if (result != DriveSupport.DriveSupport.ErrCodeIndex.Success &&
                result != mLastErrorCode)
            {
                Error.Instance.Report(new CommunicationException($"Error resetting drive: {result}"));
                mLastErrorCode = result;
            }
            return result == DriveSupport.DriveSupport.ErrCodeIndex.Success;
        }
        #endregion
        
        #region Device implementation


        /// <summary>
        /// Steps run in a fixed order: create drive support or update its comms, enable
        /// communication, scan for the drive address and platform, then read the rated motor data
        /// and IO version. Progress is reported as 0, then 25, then 25 to 75, then 100. Any
        /// exception is reported and rethrown, so base.Connect only runs after a full success.
        /// Returns at once when the master is not open.
        /// </summary>
        public override void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            if (!mInvertekMaster.IsOpen)
                return;

            // A source already cancelled by ConnectCancel would end the address scan immediately,
            // so this attempt gets a fresh one.
            if (mCancellationSource.IsCancellationRequested)
                mCancellationSource = new CancellationTokenSource();

            try
            {
                _logger.LogDebug(@"Connecting to InvertekDevice..");
                
                progressCallback?.Invoke(0);

                // When CreateDriveSupport returns false, the existing drive support object is
                // pointed at the configured port through UpdateComms instead.
                if (!mInvertekMaster.CreateDriveSupport())
                {
                    var ec = mInvertekMaster._driveSupport.UpdateComms(mInvertekMaster._transportConfig.Port);
                    if (ec != DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        throw new CommunicationException($"Drive support failed to update comms: {ec}");
                    }
                }

                var ecode = mInvertekMaster._driveSupport.EnableCommunication();
                if (ecode != DriveSupport.DriveSupport.ErrCodeIndex.Success)
                {
                    // An invalid port is raised as UnauthorizedAccessException rather than
                    // CommunicationException, so callers can tell the two apart.
                    if (ecode == DriveSupport.DriveSupport.ErrCodeIndex.InvalidPort)
                        throw new UnauthorizedAccessException();

                    throw new CommunicationException($"Drive support failed to enable communication: {ecode}");
                }

                progressCallback?.Invoke(25);

                // On DrivePlatformNotFound the address is incremented and retried while it is
                // below 64; starting at 1, addresses 1 to 64 are probed. Any other result,
                // including Success, ends the loop, and so does cancellation.
                int platformIndex = 0;
                while (!mCancellationSource.Token.IsCancellationRequested)
                {
                    ecode = mInvertekMaster._driveSupport.GetDrivePlatform(Address, ref platformIndex);
                    if (ecode == DriveSupport.DriveSupport.ErrCodeIndex.DrivePlatformNotFound && Address < 64)
                    {
                        Address += 1;
                    }
                    else break;
                }
                
                // Any code other than Success after the scan aborts the connect, including
                // DrivePlatformNotFound at address 64.
                if (ecode != DriveSupport.DriveSupport.ErrCodeIndex.Success)
                {
                    throw new CommunicationException($"Drive support failed to get drive platform: {ecode}");
                }
                // For a serial transport, the address the drive answered on is written back into
                // the configuration as its nodal address.
                var tc = mInvertekMaster._transportConfig as TransportConfigCom;
                if (tc != null)
                    tc.NodalAddress = Address;

                // Only platform indices defined in the drive family enum are accepted; any other
                // index aborts the connect.
                if (Enum.IsDefined(typeof(InvertekDriveFamily), platformIndex))
                {
                    DriveFamily = (InvertekDriveFamily)platformIndex;
                }
                else
                {
                    throw new CommunicationException($"Drive platform {platformIndex} not supported.");
                }

                // UpdateRefSelValue copies these three ids into MotorRatedFrequency,
                // MotorRatedSpeed and IoVersion. Reading them here sets up speed scaling and the
                // IoVersion checks that later reads depend on.
                var valueInfos = new[]
                {
                    new InvertekValueInfo("01.01", typeof(short), 2, ValuePriority.High),//Rated motor frequency
                    new InvertekValueInfo("01.02", typeof(short), 2, ValuePriority.High),//Rated motor rpm
                    new InvertekValueInfo("12.03", typeof(short), 2, ValuePriority.High),//IO-Version
                }.ToArray();

                // A forced read. Its 0 to 100 progress is mapped onto 25 to 75: 50 becomes 50 and
                // 100 becomes 75.
                var Values = ReadValues(valueInfos, true, (progress) => progressCallback?.Invoke(progress / 2 + 25));

                progressCallback?.Invoke(100);

            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                throw;
            }

            // Invoke base for continuous updater
            base.Connect(progressCallback, deviceInformationCheckCallback);
        }

        /// <summary>
        /// Only affects an address scan that is running in Connect.
        /// </summary>
        public override void ConnectCancel()
        {
            // A cancelled token source is replaced at the start of the next Connect call.
            mCancellationSource.Cancel();
        }

        /// <summary>
        /// Stops the device thread before closing the master, so background reads end first. Then
        /// resets the family to Unknown and empties the cache, so a later connect starts without
        /// stale values.
        /// </summary>
        public override void Disconnect()
        {
            _logger.LogDebug(@"Disconnecting from InvertekDevice..");

            StopDeviceThread();

            mInvertekMaster.Close();

            DriveFamily = InvertekDriveFamily.Unknown;

            _valueCache.Clear();
        }

        /// <summary>
        /// Goes to the drive when forced, or when any requested info has no cached value; otherwise
        /// the answer comes from the cache with progress 100. A drive read may return more values
        /// than were requested, because a grouped or array read reports every info it decoded and
        /// each cached one is added.
        /// </summary>
        public override Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, ProgressCallback progressCallback = null)
        {
            if (forceRead || valueInfos.Any(info => !_valueCache.Exists(info)))
            {
                // The earlier lock state is kept so that a read nested inside WriteValues or
                // another locked operation does not release the lock early.
                var previousReadLock = mReadLock;
                mReadLock = true;
                try
                {
                    // try and convert any value info to a redirect if needed
                    valueInfos = PerformRedirect(valueInfos);

                    // Waits until DeviceThread has seen the lock and stopped reading; if the
                    // thread is not running there is nothing to wait for. Without this, a
                    // foreground read could interleave with a background read on the same link.
                    while (DeviceThreadRunning && !mDriveReadOnGoing)
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    var vals = new List<Value>();
                    // Progress counts items after redirection. Example: three infos report 33, 66
                    // and 100 through integer division.
                    var count = valueInfos.Count();
                    int c = 0;
                    foreach (var valueInfo in valueInfos)
                    {
                        if (valueInfo is InvertekValueInfo varSpeedValueInfo)
                        {
                            // A failed read adds nothing to the result but still advances
                            // progress.
                            var result = ReadValueInfo(varSpeedValueInfo, out IEnumerable<InvertekValueInfo> idList);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                foreach (var info in idList)
                                {
                                    var val = _valueCache.Get(info);
                                    if (val != null)
                                        vals.Add(val);
                                }
                            }
                            c++;
                            progressCallback?.Invoke(100 * c / count);
                        }
                    }

                    return vals.ToArray();
                }
                finally
                {
                    // A read nested in a write (ReadAfterWrite) leaves the pause to the write.
                    if (!previousReadLock)
                        mReadLock = false;
                }
            }
            // Cache-only path, taken when every requested info is cached and no read was forced.
            var result1 = _valueCache.Get(valueInfos);
            progressCallback?.Invoke(100);
            return result1;
        }

        /// <summary>
        /// Replaces each info with its ReadRedirect target and removes duplicates by Id. From
        /// IoVersion 251 on, only the first info of each monitoring group is kept, because one
        /// group read decodes the whole group; for example, 02.01 and 02.05 collapse into a single
        /// 02.01 read. The Cast throws for infos of another type, and an unknown redirect target
        /// throws KeyNotFoundException.
        /// </summary>
        private IEnumerable<ValueInfo> PerformRedirect(IEnumerable<ValueInfo> valueInfos)
        {
            var infos = new Dictionary<string, InvertekValueInfo>();
            //using idGroupNumber improves the readout speed significantly for some drives

            //Make indices for groupnumbers
            var groupNumbers = new List<int>();

            foreach (var valueInfo in valueInfos.Cast<InvertekValueInfo>())
            {
                var testInfo = valueInfo;
                if (!string.IsNullOrEmpty(valueInfo.ReadRedirect))
                    testInfo = _valueInfoRedirect[valueInfo.ReadRedirect];

                // An info whose group is already present is dropped, even though its Id differs
                // from the kept one.
                if (IoVersion >= 251 && _idGroupNumber.TryGetValue(testInfo.Id, out int groupNo))
                {
                    //Only add one in each group
                    if (!groupNumbers.Contains(groupNo))
                    {
                        infos.Add(testInfo.Id, testInfo);
                        groupNumbers.Add(groupNo);
                    }
                }
                else if (!infos.ContainsKey(testInfo.Id))
                {
                    infos.Add(testInfo.Id, testInfo);
                }
            }

            return infos.Values;
        }

        /// <summary>
        /// Picks the indexed write or the dedicated system write for each value. Failures are
        /// logged and the loop continues, so one bad value does not stop the rest. Each element
        /// must be the device's own value type or the foreach cast throws. Unlike ReadValues, the
        /// lock is released unconditionally at the end.
        /// </summary>
        public override void WriteValues(Value[] values, ProgressCallback progressCallback)
        {
            mReadLock = true;
            try
            {
                while (DeviceThreadRunning && !mDriveReadOnGoing)
                {
                    Thread.Sleep(10);
                    continue;
                }

                var count = values.Count();
                int c = 0;
                foreach (InvertekValue value in values)
                {
                    DriveSupport.DriveSupport.ErrCodeIndex result = DriveSupport.DriveSupport.ErrCodeIndex.Success;
                    _logger.LogDebug(@"Trying to write parameter: {Value}, infoId: {InfoId}", value.ToString(), value.Information.Id);

                    // ReadAsSingleParam is nullable; only an explicit true selects the indexed
                    // write.
                    if (value.InvertekValueInfo.ReadAsSingleParam == true)
                    {
                        result = WriteSingleValue(value.InvertekValueInfo, value);
                    }
                    else
                    {
                        result = WriteValueInfo(value.InvertekValueInfo, value.Content.ToString());
                    }

                    if (result != DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        _logger.LogError(@"Error writing parameter: {Value}, infoId: {InfoId}, Error: {Error}", value.ToString(), value.Information.Id, result.ToString());
                    }

                    c++;
                    progressCallback?.Invoke(100 * c / count);
                }
            }
            finally
            {
                mReadLock = false;
            }
        }
        
        /// <summary>
        /// Writes are only supported for the P2 family, and only the four system ids have a write
        /// call; any other id returns NotImplemented. The compressor serial goes through
        /// uint.Parse, so a non-numeric string throws, which is reported and returned as
        /// UnknownError.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex WriteValueInfo(InvertekValueInfo valueInfo, string value)
        {
            try
            {
                if (DriveFamily == InvertekDriveFamily.P2)
                {
                    DriveSupport.DriveSupport.ErrCodeIndex dsRetVal = DriveSupport.DriveSupport.ErrCodeIndex.Success;

                    switch (valueInfo.Id)
                    {
                        case Param_System_CompressorModel:
                            dsRetVal = mInvertekMaster._driveSupport.WriteCompressorModelConfiguration(Address, value);
                            break;
                        case Param_System_CompressorSerial:
                            dsRetVal = mInvertekMaster._driveSupport.WriteCompressorSerialNumber(Address, uint.Parse(value));
                            break;
                        case Param_System_Refrigerant:
                            dsRetVal = mInvertekMaster._driveSupport.WriteRefrigerantConfiguration(Address, value);
                            break;
                        case Param_System_SystemName:
                            dsRetVal = mInvertekMaster._driveSupport.WriteSystemName(Address, value);
                            break;
                        default:
                            dsRetVal = DriveSupport.DriveSupport.ErrCodeIndex.NotImplemented;
                            break;
                    }

                    if (dsRetVal == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        // Drops the cached value so the next read cannot return the content from
                        // before the write. With ReadAfterWrite the value is fetched again at
                        // once, and because WriteValues already holds mReadLock, that nested read
                        // leaves the lock alone.
                        _valueCache.Remove(valueInfo);
                        if (ReadAfterWrite)
                        {
                            this.ReadValue(valueInfo, true);
                        }
                    }

                    return dsRetVal;
                }
                else
                {
                    return DriveSupport.DriveSupport.ErrCodeIndex.DriveNotSupported;
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                return DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
            }
        }

        /// <summary>
        /// Updates IO and power firmware in one call when either file name is given. The keypad
        /// firmware follows only if that step succeeded or was skipped. Progress flows from the
        /// drive support layer into the IProgressFeedback.Current setter and on to
        /// progressCallback. A failure is logged and shown as a message dialog rather than thrown,
        /// and the lock and callback are cleared in finally either way.
        /// </summary>
        public void UpdateFirmware(string ioFirmwareFileName, string powerFirmwareFileName, string keypadFirmwareFileName, ProgressCallback progressCallback = null)
        {
            mReadLock = true;
            _progressCallback = progressCallback;

            try
            {
                while (DeviceThreadRunning && !mDriveReadOnGoing)
                {
                    Thread.Sleep(10);
                    continue;
                }

                var dispatchLanguage = true;
                DriveSupport.DriveSupport.ErrCodeIndex ec = DriveSupport.DriveSupport.ErrCodeIndex.Success;

                if (!string.IsNullOrEmpty(ioFirmwareFileName) || !string.IsNullOrEmpty(powerFirmwareFileName))
                {
                    if (!string.IsNullOrEmpty(ioFirmwareFileName))
                    {
                        _logger.LogDebug(@"Updating IO firmware: " + ioFirmwareFileName);
                    }
                    if (!string.IsNullOrEmpty(powerFirmwareFileName))
                    {
                        _logger.LogDebug(@"Updating Power firmware: " + powerFirmwareFileName);
                    }
                    ec = mInvertekMaster._driveSupport.UpgradeDriveFirmware(Address, ioFirmwareFileName, powerFirmwareFileName, dispatchLanguage, (IProgressFeedback)this);
                }

                if (ec == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                {
                    if (!string.IsNullOrEmpty(keypadFirmwareFileName))
                    {
                        _logger.LogDebug(@"Updating Keypad firmware: " + keypadFirmwareFileName);
                        ec = mInvertekMaster._driveSupport.UpgradeDisplayFirmware(Address, keypadFirmwareFileName, 0, (IProgressFeedback)this);
                    }
                }

                if (ec == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                {
                    _logger.LogDebug(@"Firmware update done!");
                }
                else
                {
                    _logger.LogDebug(@"Firmware update failed: " + ec);

                    string msg = string.Format(Resources.FirmwareUpdateFailed, ec.ToString());
                    // Sent through the default weak-reference messenger with the message type name
                    // as the token, so only recipients registered under that token receive it.
                    WeakReferenceMessenger.Default.Send<MessageDialogMessage, string>(new MessageDialogMessage(Resources.FirmwareUpdateTitle, msg, System.Windows.MessageBoxButton.OK), nameof(MessageDialogMessage));
                }
            }
            finally
            {
                mReadLock = false;
                _progressCallback = null;
            }
            
            return;
        }

        /// <summary>
        /// Creates a value bound to this device. The info must be the device's value info subtype,
        /// or the cast throws.
        /// </summary>
        public override Value CreateValueObject(ValueInfo valueInfo, object value) => new InvertekValue((InvertekValueInfo) valueInfo, value, this);

        public override bool CheckValueInfoExist(string id) => this.Parameters.ContainsKey(id);

        /// <summary>
        /// The indexer throws KeyNotFoundException for an unknown id; CheckValueInfoExist is the
        /// non-throwing test.
        /// </summary>
        public override ValueInfo FindValueInfo(string id) => this.Parameters[id];


        /// <summary>
        /// Each pass of the background loop first publishes mReadLock as mDriveReadOnGoing, then
        /// reads one queued info if caching is on and no pause is requested. An empty queue is
        /// refilled with every info that has no ReadRedirect, with uncached infos first. After a
        /// read, the infos it decoded are queued again, so the cache keeps cycling. Exceptions are
        /// reported and the loop continues; on exit mDriveReadOnGoing is reset and DeviceThreadDone
        /// is signalled.
        /// </summary>
        protected override void DeviceThread()
        {
            try
            {
                DeviceThreadDone = new ManualResetEvent(false);

                while (DeviceThreadRunning)
                {
                    try
                    {
                        // This assignment is the handshake that foreground operations wait for:
                        // once it copies a true lock, this pass does no drive access.
                        mDriveReadOnGoing = mReadLock;

                        if (IsCaching)
                        {
                            if (!mDriveReadOnGoing)
                            {
                                if (_valueCachingStrategy.Count == 0)
                                {
                                    // Only used for the log line; it counts non-redirected infos
                                    // that already have a cached value.
                                    var rest = _valueInfoRedirect.Where(pair => string.IsNullOrEmpty(pair.Value.ReadRedirect)).Select(pair => pair.Value).Where(info => _valueCache.Exists(info));
                                    _logger.LogDebug($"InfoList: {_valueInfoRedirect.Count} InfoListLeft {rest.Count()}");

                                    // OrderBy on a bool puts false first, so infos with no cached
                                    // value are read before cached ones are refreshed.
                                    var order = _valueInfoRedirect.Where(pair => string.IsNullOrEmpty(pair.Value.ReadRedirect)).Select(pair => pair.Value).OrderBy(info => _valueCache.Exists(info));

                                    _valueCachingStrategy.Enqueue(order, ValuePriority.Low);
                                }

                                // Takes the first info of the dequeued batch. A null batch leaves
                                // valueInfo null and skips the read.
                                InvertekValueInfo valueInfo = (InvertekValueInfo)_valueCachingStrategy.Deque()?.First();

                                if (valueInfo != null)
                                {
                                    var errorCode = ReadValueInfo(valueInfo, out IEnumerable<InvertekValueInfo> idList);
                                    // The read helpers also return UnknownError when they catch an
                                    // exception. The one-second pause keeps a failing link from
                                    // being polled at full rate.
                                    if (errorCode == DriveSupport.DriveSupport.ErrCodeIndex.UnknownError)
                                    {
                                        Thread.Sleep(1000);
                                    }
                                    // Requeues what was actually read: several infos after a group
                                    // or array read, or none at all.
                                    _valueCachingStrategy.Enqueue(idList);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Error.Instance.Report(ex);
                    }
                    finally
                    {
                        // While paused or not caching, the thread polls every 500 ms; otherwise it
                        // waits CachingIntervalMs between reads.
                        if (IsCaching && !mDriveReadOnGoing)
                        {
                            Thread.Sleep(CachingIntervalMs);
                        }
                        else
                        {
                            Thread.Sleep(500);
                        }
                    }
                }
            }
            finally
            {
                mDriveReadOnGoing = false;
                DeviceThreadDone.Set();
            }
        }

        /// <summary>
        /// Dispatches one read and reports what it decoded through resultingValuesRead. An info
        /// flagged OnlyAvailableOn251 on an older IO version counts as a successful empty read.
        /// Order matters: a grouped monitoring read takes priority over ReadAsSingleParam whenever
        /// IoVersion is 251 or more and the id is in a group table.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex ReadValueInfo(InvertekValueInfo valueInfo, out IEnumerable<InvertekValueInfo> resultingValuesRead)
        {
            var resultingReadList = new List<InvertekValueInfo>();
            var errorCode = DriveSupport.DriveSupport.ErrCodeIndex.Success;

            _connectLogger.LogTrace(@"Trying to read value for device: {Id}", valueInfo.Id);

            //Special case for IoVersion <251
            if (valueInfo.OnlyAvailableOn251)
            {
                if (IoVersion < 251)
                {
                    resultingValuesRead = resultingReadList;
                    return DriveSupport.DriveSupport.ErrCodeIndex.Success;
                }
            }
            
            //Try to use groupNumbers to read faster
            if (IoVersion >= 251 && _idGroupNumber.TryGetValue(valueInfo.Id, out int groupNumber))
            {
                errorCode = ReadMonitoringParameters(groupNumber, ref resultingReadList);
            }
            else if (valueInfo.ReadAsSingleParam == true)
            {
                errorCode = ReadSingleValueInfo(valueInfo, ref resultingReadList);
            }
            else
            {
                errorCode = ReadReferenceValueInfo(valueInfo, ref resultingReadList);
            }

            // A failure is reported only when its code differs from mLastErrorCode, so a link that
            // keeps failing with the same code produces a single report. UnknownError also raises
            // a response-timeout event for this address.
            if (errorCode != DriveSupport.DriveSupport.ErrCodeIndex.Success &&
                errorCode != mLastErrorCode)
            {
                Error.Instance.Report(new CommunicationException($"Error reading drive parameters: {errorCode}"));
                mLastErrorCode = errorCode;
                if (errorCode == DriveSupport.DriveSupport.ErrCodeIndex.UnknownError)
                {
                    OnResponseTimeout(new ResponseTimeoutEventArgs(Address));
                }
            }

            resultingValuesRead = resultingReadList;

            return errorCode;
        }

        /// <summary>
        /// Handles ids that need a dedicated drive support call, for the P2 family only. String
        /// results share the compressorModelConfiguration buffer and numeric ones go through
        /// strVal; after a successful switch, the string is stored if set, otherwise the number.
        /// Array reads store element i under Name[i] when such a parameter exists and skip it
        /// otherwise. Exceptions are swallowed and returned as UnknownError, which ReadValueInfo
        /// then reports.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex ReadReferenceValueInfo(InvertekValueInfo valueInfo, ref List<InvertekValueInfo> resultingValuesRead)
        {
            double? strVal = null;
            uint uintVal = default;
            ushort[] bytes = default;
            ReadParameterValue readParameterValue = default;

            try
            {
                if (DriveFamily == InvertekDriveFamily.P2)
                {
                    DriveSupport.DriveSupport.ErrCodeIndex result = DriveSupport.DriveSupport.ErrCodeIndex.Success;

                    string compressorModelConfiguration = default;
                    int parmChecksum = default;
                    int[] driveStatus = default;

                    switch (valueInfo.Id)
                    {
                        case Param_System_CompressorModel:
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadCompressorModelConfiguration(Address, ref compressorModelConfiguration);
                            break;
                        case Param_System_CompressorSerial:
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadCompressorSerialNumber(Address, ref uintVal);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                strVal = uintVal;
                            }
                            break;
                        case Param_System_Refrigerant:
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadRefrigerantConfiguration(Address, ref compressorModelConfiguration);
                            break;
                        case Param_System_SystemName:
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadSystemName(Address, ref compressorModelConfiguration);
                            break;
                        case Param_System_DriveSerial:
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadDriveSerialNumber(Address, 1, ref compressorModelConfiguration);
                            break;
                        case Param_System_ParmChecksum:
                            // On older IO versions these two cases end with Success and nothing
                            // read.
                            if (IoVersion < 251)
                                break;
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadParameterSetChecksum(Address, ref parmChecksum);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                strVal = parmChecksum;
                            }
                            break;
                        case Param_System_DriveType:
                            if (IoVersion < 251)
                                break;
                            resultingValuesRead.Add(valueInfo);
                            result = mInvertekMaster._driveSupport.ReadInverterType(Address, ref compressorModelConfiguration);
                            break;
                        case Param_DriveInfo:
                            result = mInvertekMaster._driveSupport.ReadDriveInformation(Address, 1, ref bytes);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                // Elements with no matching DriveInfo[i] parameter are skipped.
                                for (var i = 0; i < bytes.Length; i++)
                                {
                                    var paramName = $"{Param_DriveInfo}[{i}]";
                                    if (Parameters.TryGetValue(paramName, out var foundVal))
                                    {
                                        resultingValuesRead.Add(foundVal);
                                        UpdateRefSelValue(bytes[i], foundVal);
                                    }
                                }
                            }
                            break;
                        case Param_DriveStatus:
                            result = mInvertekMaster._driveSupport.ReadDriveStatus(Address, 1, ref driveStatus);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                for (var i = 0; i < driveStatus.Length; i++)
                                {
                                    var paramName = $"{Param_DriveStatus}[{i}]";
                                    _logger.LogInformation($"ReadDriveStatus: paramName: {paramName}, Value: {driveStatus[i]}");
                                    if (Parameters.TryGetValue(paramName, out var foundVal))
                                    {
                                        // For element 2, the top three bits of the low byte (mask
                                        // 0b11100000) are kept from the cached value. Example:
                                        // cached 224 and a read of 5 give 229. Once those bits are
                                        // in the cache, later reads keep them set.
                                        if (i == 2)
                                        {
                                            var actualState = _valueCache.Get(foundVal);
                                            if (actualState != null)
                                            {
                                                if (actualState.Content is double)
                                                {
                                                    driveStatus[i] |= (int)Math.Round((double)actualState.Content) & 0b11100000;
                                                }
                                            }
                                        }
                                        // Element 3 likewise keeps bit 2 (mask 0b00000100) from
                                        // the cached value.
                                        if (i == 3)
                                        {
                                            var actualState = _valueCache.Get(foundVal);
                                            if (actualState != null)
                                            {
                                                if (actualState.Content is double)
                                                {
                                                    driveStatus[i] |= (int)Math.Round((double)actualState.Content) & 0b00000100;
                                                }
                                            }
                                        }
                                        resultingValuesRead.Add(foundVal);
                                        UpdateRefSelValue(driveStatus[i], foundVal);
                                    }
                                }
                            }
                            break;
                        case Param_DriveVars:
                            result = mInvertekMaster._driveSupport.ReadDriveVariables(Address, 1, ref driveStatus);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                for (var i = 0; i < driveStatus.Length; i++)
                                {
                                    var paramName = $"{Param_DriveVars}[{i}]";
                                    if (Parameters.TryGetValue(paramName, out var foundVal))
                                    {
                                        resultingValuesRead.Add(foundVal);
                                        UpdateRefSelValue(driveStatus[i], foundVal);
                                    }
                                }
                            }
                            break;
                        case Param_DisplyInfo:
                            // Reads the indexed parameter. Its Value goes to DisplayInfo, and its
                            // Min goes to DisplayInfo.Resolution when that id exists.
                            result = mInvertekMaster._driveSupport.ReadSingleParameterFromDrive(Address, valueInfo.Index1, valueInfo.Index2, valueInfo.Index3, ref readParameterValue);
                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                resultingValuesRead.Add(valueInfo);
                                UpdateRefSelValue(readParameterValue.Value, valueInfo);
                                if (Parameters.TryGetValue($"{Param_DisplyInfo}.Resolution", out var foundVal))
                                {
                                    resultingValuesRead.Add(foundVal);
                                    UpdateRefSelValue(readParameterValue.Min, foundVal);
                                }
                            }
                            break;
                        default:
                            // Any other id succeeds with nothing read when it is flagged
                            // IsReadAsArray, and otherwise returns NotImplemented.
                            if (valueInfo.IsReadAsArray == true)
                                result = DriveSupport.DriveSupport.ErrCodeIndex.Success;
                            else
                                result = DriveSupport.DriveSupport.ErrCodeIndex.NotImplemented;
                            break;
                    }
                    
                    if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        // The array and display cases leave both buffers null and have already
                        // stored their values, so nothing more is stored for them here.
                        if (compressorModelConfiguration != null)
                        {
                            valueInfo.TimeStamp = DateTime.Now;
                            ValueUpdateStrategy.UpdateValue(new InvertekValue(valueInfo, compressorModelConfiguration, this), _valueCache, OnValueChanged);
                        }
                        else if (strVal != null)
                        {
                            valueInfo.TimeStamp = DateTime.Now;
                            ValueUpdateStrategy.UpdateValue(new InvertekValue(valueInfo, strVal.Value, this), _valueCache, OnValueChanged);
                        }
                    }

                    return result;
                }
                else
                {
                    return DriveSupport.DriveSupport.ErrCodeIndex.DriveNotSupported;
                }
            }
            catch
            {
                return DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
            }
        }

        /// <summary>
        /// Reinterprets the raw int as the info's declared integer type from its first bytes. On
        /// little-endian machines a short keeps the low 16 bits, so 65535 becomes -1 while a ushort
        /// keeps 65535. For any other declared type, data stays null and null is what gets stored.
        /// Ids 01.01, 01.02 and 12.03 also update the motor ratings and IoVersion from the raw int.
        /// </summary>
        private void UpdateRefSelValue(int value, InvertekValueInfo info)
        {
            var valBytes = BitConverter.GetBytes(value);
            object data = null;

            if (info.Type == typeof(short))
            {
                data = BitConverter.ToInt16(valBytes, 0);
            }
            else if (info.Type == typeof(ushort))
            {
                data = BitConverter.ToUInt16(valBytes, 0);
            }
            else if (info.Type == typeof(int))
            {
                data = BitConverter.ToInt32(valBytes, 0);
            }
            else if (info.Type == typeof(uint))
            {
                data = BitConverter.ToUInt32(valBytes, 0);
            }

            info.TimeStamp = DateTime.Now;

            if(info.Id == "01.01")
            {
                MotorRatedFrequency = value;
            }
            if (info.Id == "01.02")
            {
                MotorRatedSpeed = value;
            }
            if (info.Id == "12.03")
            {
                IoVersion = value;
            }

            ValueUpdateStrategy.UpdateValue(new InvertekValue(info, data, this), _valueCache, OnValueChanged);
        }
        
        /// <summary>
        /// Reads one indexed parameter, for P2 only, and picks a decoder by Index1 and Index2. With
        /// Index1 0: Index2 13 splits into version fields, 26 and 27 into time fields, 29 into four
        /// fields, and the listed set combines Value plus Max / 3600. Any other non-string info
        /// stores Value directly. A string-typed info outside those cases stores nothing but still
        /// returns Success.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex ReadSingleValueInfo(InvertekValueInfo valueInfo, ref List<InvertekValueInfo> resultingValuesRead)
        {
            ReadParameterValue rv = default;
            try
            {
                if (DriveFamily == InvertekDriveFamily.P2)
                {
                    if (valueInfo.ReadAsSingleParam != true)
                        return DriveSupport.DriveSupport.ErrCodeIndex.NotImplemented;

                    var result = mInvertekMaster._driveSupport.ReadSingleParameterFromDrive(Address, valueInfo.Index1, valueInfo.Index2, valueInfo.Index3, ref rv);

                    if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        IEnumerable<(int Value, InvertekValueInfo Info)> lst;
                        if (valueInfo.Index1 == 0 && valueInfo.Index2 == 13)
                        {
                            lst = ParseVersionParams(rv, valueInfo);
                            foreach (var item in lst)
                            {
                                resultingValuesRead.Add(item.Info);
                                UpdateRefSelValue(item.Value, item.Info);
                            }
                        }
                        else if (valueInfo.Index1 == 0 && (valueInfo.Index2 == 26 || valueInfo.Index2 == 27))
                        {
                            lst = ParseTimeParams(rv, valueInfo);
                            foreach (var item in lst)
                            {
                                resultingValuesRead.Add(item.Info);
                                UpdateRefSelValue(item.Value, item.Info);
                            }
                        }
                        else if (valueInfo.Index1 == 0 && (valueInfo.Index2 == 29))
                        {
                            lst = ParseHotgasMaxTemperatures(rv, valueInfo);
                            foreach (var item in lst)
                            {
                                resultingValuesRead.Add(item.Info);
                                UpdateRefSelValue(item.Value, item.Info);
                            }
                        }
                        else if (valueInfo.Index1 == 0 && (valueInfo.Index2 == 23 || valueInfo.Index2 == 24 || valueInfo.Index2 == 31 || valueInfo.Index2 == 32 || valueInfo.Index2 == 33 || valueInfo.Index2 == 34 || valueInfo.Index2 == 65))
                        {
                            // Example: Value 12 and Max 1800 give 12.5.
                            var totalTimeValue = rv.Value + (double)rv.Max / 3600;
                            resultingValuesRead.Add(valueInfo);
                            valueInfo.TimeStamp = DateTime.Now;
                            ValueUpdateStrategy.UpdateValue(new InvertekValue(valueInfo, totalTimeValue, this), _valueCache, OnValueChanged);
                        }
                        else if (valueInfo.Type != typeof(string))
                        {
                            resultingValuesRead.Add(valueInfo);
                            UpdateRefSelValue(rv.Value, valueInfo);
                        }
                    }

                    return result;
                }
                else
                {
                    return DriveSupport.DriveSupport.ErrCodeIndex.DriveNotSupported;
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                return DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
            }
        }

        /// <summary>
        /// Encodes the value through CommEncode with this device as context, then writes it by
        /// Index1 and Index2; Index3 is not passed. On success the cache entry is dropped and, with
        /// ReadAfterWrite, read again.
        /// </summary>
        private DriveSupport.DriveSupport.ErrCodeIndex WriteSingleValue(InvertekValueInfo valueInfo, InvertekValue value)
        {
            try
            {
                if (DriveFamily == InvertekDriveFamily.P2)
                {
                    if (valueInfo.ReadAsSingleParam != true)
                        return DriveSupport.DriveSupport.ErrCodeIndex.NotImplemented;

                    var writeValue = value.CommEncode(this).Value;
                    var dsRetVal = mInvertekMaster._driveSupport.WriteSingleParameterToDrive(Address, valueInfo.Index1, valueInfo.Index2, writeValue);

                    if (dsRetVal == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                    {
                        _valueCache.Remove(valueInfo);
                        if (ReadAfterWrite)
                        {
                            this.ReadValue(valueInfo, true);
                        }
                    }

                    return dsRetVal;
                }
                else
                {
                    return DriveSupport.DriveSupport.ErrCodeIndex.DriveNotSupported;
                }
            }
            catch (Exception ex)
            {
                Error.Instance.Report(ex);
                return DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
            }
        }

        /// <summary>
        /// Reads the full parameter image for P1 and P2, using this object as progress feedback,
        /// and decodes the first memory map into the cache. Returns true only on Success. Other
        /// families and failures return false, and exceptions are reported rather than thrown.
        /// </summary>
        public bool ReadDriveParameters()
        {
            var lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.Success;
            try
            {
                switch (DriveFamily)
                {
                    case InvertekDriveFamily.P1:
                    case InvertekDriveFamily.P2:
                        {
                            ushort[] memoryMap1 = default, memoryMap2 = default;
                            var result = mInvertekMaster._driveSupport.ReadParameterListFromDrive(Address, (int)DriveFamily, (IProgressFeedback)this, ref memoryMap1, ref memoryMap2);

                            if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                            {
                                UpdateDriveParameters(memoryMap1);
                                return true;
                            }
                            else if (result != lastErrorCode)
                            {
                                Error.Instance.Report(new CommunicationException($"Error reading drive parameters: {result}"));
                                lastErrorCode = result;
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                if (lastErrorCode != DriveSupport.DriveSupport.ErrCodeIndex.UnknownError)
                {
                    Error.Instance.Report(ex);
                    lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads one monitoring group in a single request and decodes it through
        /// UpdateMonitoringParameters. On failure it returns the drive's code. It returns
        /// UnknownError when the call or the decoding throws, for example when a group table names
        /// an id missing from ValueInfoList. Families other than P1 and P2 fall through with
        /// Success and nothing read.
        /// </summary>
        public DriveSupport.DriveSupport.ErrCodeIndex ReadMonitoringParameters(int groupNumber, ref List<InvertekValueInfo> resultingValuesRead)
        {
            var lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.Success;
            DriveSupport.DriveSupport.ErrCodeIndex result = DriveSupport.DriveSupport.ErrCodeIndex.Success;
            try
            {
                switch (DriveFamily)
                {
                    case InvertekDriveFamily.P1:
                    case InvertekDriveFamily.P2:
                        int[] paramResult = default;
                        result = mInvertekMaster._driveSupport.ReadMonitoringParameters(Address, groupNumber, ref paramResult);

                        if (result == DriveSupport.DriveSupport.ErrCodeIndex.Success)
                        {
                            UpdateMonitoringParameters(groupNumber, paramResult, ref resultingValuesRead);
                            return result;
                        }
                        else if (result != lastErrorCode)
                        {
                            Error.Instance.Report(new CommunicationException($"Error reading drive parameters: {result}"));
                            lastErrorCode = result;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                if (lastErrorCode != DriveSupport.DriveSupport.ErrCodeIndex.UnknownError)
                {
                    Error.Instance.Report(ex);
                    lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
                }
            }
            return lastErrorCode;
        }

        /// <summary>
        /// Decodes a group reply by position. Groups 1 to 4, 8 and 9 map word i to name i, and the
        /// other groups combine words as noted at each case. A group outside 1 to 11 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateMonitoringParameters(int prmGrpNo, int[] paramValues, ref List<InvertekValueInfo> resultingValuesRead)
        {
            switch (prmGrpNo)
            {
                case 1:
                    UpdateParamValues(paramValues, paramNames1, ref resultingValuesRead);
                    break;
                case 2:
                    UpdateParamValues(paramValues, paramNames2, ref resultingValuesRead);
                    break;
                case 3:
                    UpdateParamValues(paramValues, paramNames3, ref resultingValuesRead);
                    break;
                case 4:
                    UpdateParamValues(paramValues, paramNames4, ref resultingValuesRead);
                    break;
                case 5:
                    // Builds Alr1.Type to Alr4.Type from word pairs, high word first. Example:
                    // Alr2.Type is word 2 shifted left by 16 plus word 3.
                    for (int i = 0; i < 4; i++)
                    {
                        string alarmName = string.Format("Alr{0}.Type", i + 1);
                        var info = ValueInfoList.FirstOrDefault(_ => _.Id == alarmName) as InvertekValueInfo;
                        if (info != null)
                        {
                            var result = paramValues[i * 2 + 1] + (paramValues[i * 2] << 16);
                            resultingValuesRead.Add(info);
                            UpdateRefSelValue(result, info);
                        }
                    }
                    break;
                case 6:
                    // Takes Alr1.Code to Alr4.Code from words 5 and 6. Alr1 is the low byte of
                    // word 5 and Alr2 is word 5 shifted down by 8; Alr3 and Alr4 come from word 6
                    // the same way.
                    for (int i = 0; i < 4; i++)
                    {
                        string alarmName = string.Format("Alr{0}.Code", i + 1);
                        var info = ValueInfoList.FirstOrDefault(_ => _.Id == alarmName) as InvertekValueInfo;
                        if (info != null)
                        {
                            int result = paramValues[5 + i / 2];
                            if (i % 2 == 1) result >>= 8;
                            else result &= 0xFF;
                            resultingValuesRead.Add(info);
                            UpdateRefSelValue(result, info);
                        }
                    }
                    // Then maps the words by name. The empty names at positions 5 and 6 keep those
                    // two words from being stored a second time.
                    UpdateParamValues(paramValues, paramNames6, ref resultingValuesRead);
                    break;
                case 7:
                    // Words 0 to 3 are mapped directly; from word 4 onward, pairs are decoded as
                    // whole units plus seconds.
                    UpdateParamValues(paramValues, paramNames7.Take(4).ToArray(), ref resultingValuesRead);
                    UpdateTimeParamValues(paramValues.Skip(4).ToArray(), paramNames7.Skip(4).ToArray(), ref resultingValuesRead);
                    break;
                case 8:
                    UpdateParamValues(paramValues, paramNames8, ref resultingValuesRead);
                    break;
                case 9:
                    UpdateParamValues(paramValues, paramNames9, ref resultingValuesRead);
                    break;
                case 10:
                    UpdateTemperatureParamValues(paramValues, paramNames10, ref resultingValuesRead);
                    break;
                case 11:
                    UpdateTemperatureParamValues(paramValues, paramNames11, ref resultingValuesRead);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(prmGrpNo));
            }
        }

        /// <summary>
        /// Used for values that are split into high and low words
        /// </summary>
        private void UpdateTemperatureParamValues(int[] paramValues, string[] paramNames, ref List<InvertekValueInfo> resultingValuesRead)
        {
            // Name i takes words 2i and 2i+1 as the high and low halves. The loop stops once a
            // full pair is no longer available, so with 7 words only three names can be filled and
            // the last word is ignored. Example: words 1 and 10 give 65546. Empty names are
            // skipped, and a name missing from ValueInfoList throws.
            for (int i = 0; i * 2 < paramValues.Count() - 1 && i < paramNames.Count(); i++)
            {
                var name = paramNames[i];
                if (name != "")
                {
                    var info = ValueInfoList.FirstOrDefault(_ => _.Id == name) as InvertekValueInfo;
                    if (info != null)
                    {
                        var result = paramValues[i * 2] << 16 | paramValues[i * 2 + 1];
                        resultingValuesRead.Add(info);
                        UpdateRefSelValue(result, info);
                    }
                    else
                    {
                        throw new Exception(@"ValueInfoList does not contain info '" + paramNames[i] + @"'");
                    }
                }
            }
        }

        /// <summary>
        /// Each name takes a word pair as whole units plus seconds; example: words 10 and 900 give
        /// 10.25. The double does not go through UpdateRefSelValue but straight to the update
        /// strategy, which is why the timestamp is set here.
        /// </summary>
        private void UpdateTimeParamValues(int[] paramValues, string[] paramNames, ref List<InvertekValueInfo> resultingValuesRead)
        {
            for (int i = 0; i * 2 < paramValues.Count() - 1 && i < paramNames.Count(); i++)
            {
                var name = paramNames[i];
                if (name != "")
                {
                    var info = ValueInfoList.FirstOrDefault(_ => _.Id == name) as InvertekValueInfo;
                    if (info != null)
                    {
                        var result = paramValues[i * 2] + paramValues[i * 2 + 1] / 3600d;
                        resultingValuesRead.Add(info);
                        info.TimeStamp = DateTime.Now;
                        ValueUpdateStrategy.UpdateValue(new InvertekValue(info, result, this), _valueCache, OnValueChanged);
                    }
                    else
                    {
                        throw new Exception(@"ValueInfoList does not contain info '" + paramNames[i] + @"'");
                    }
                }
            }
        }

        /// <summary>
        /// Maps word i to name i up to the shorter of the two lengths. Empty names are skipped, and
        /// a name missing from ValueInfoList throws, which aborts the rest of the group.
        /// </summary>
        private void UpdateParamValues(int[] paramValues, string[] paramNames, ref List<InvertekValueInfo> resultingValuesRead)
        {
            for (int i = 0; i < paramValues.Count() && i < paramNames.Count(); i++)
            {
                var name = paramNames[i];
                if (name != "")
                {
                    var info = ValueInfoList.FirstOrDefault(_ => _.Id == name) as InvertekValueInfo;
                    if (info != null)
                    {
                        resultingValuesRead.Add(info);
                        UpdateRefSelValue(paramValues[i], info);
                    }
                    else
                    {
                        throw new Exception(@"ValueInfoList does not contain info '" + paramNames[i] + @"'");
                    }
                }
            }
        }

        /// <summary>
        /// Only P2 has a layout here. Each call gives the starting word in the first memory map and
        /// the group number whose infos are read from it.
        /// </summary>
        private void UpdateDriveParameters(ushort[] memoryMap1)
        {
            if (DriveFamily == InvertekDriveFamily.P2)
            {
                UpdateDriveParametersForGroup(memoryMap1, 2, 1, 26);
                UpdateDriveParametersForGroup(memoryMap1, 28, 2, 41);
                UpdateDriveParametersForGroup(memoryMap1, 69, 3, 21);
                UpdateDriveParametersForGroup(memoryMap1, 90, 4, 21);
                UpdateDriveParametersForGroup(memoryMap1, 111, 5, 21);
                UpdateDriveParametersForGroup(memoryMap1, 132, 6, 31);
                UpdateDriveParametersForGroup(memoryMap1, 163, 7, 21);
                UpdateDriveParametersForGroup(memoryMap1, 184, 8, 21);
                UpdateDriveParametersForGroup(memoryMap1, 205, 9, 50);
            }
        }

        private void UpdateDriveParametersForGroup(ushort[] memoryMap1, int baseIndex, int group, int count)
        {
            // Selects the infos whose Id begins with the group number and a dot, sorted by Id.
            // They are read back to back from baseIndex, each consuming Size / 2 words, so the
            // sorted Id order must match the memory layout. Values go into the cache directly with
            // Set, without the update strategy and its change notifications.
            var infos = ValueInfoList.Where(_ => _.Id.StartsWith(string.Format(@"{0}.", group))).OrderBy(_ => _.Id).Cast<InvertekValueInfo>().ToArray();
            var index = baseIndex;
            foreach (var info in infos)
            {
                var value = TryGetInvertekValueFromParameterData(memoryMap1, ref index, info);
                if (value != null)
                    _valueCache.Set(info, value);
            }
        }
        
        /// <summary>
        /// String-typed infos get null, as the comment below says. Otherwise, the Value, Max, Min
        /// and DisplaySymbol fields of the read are paired with the system name, refrigerant,
        /// display info and display symbol ids, each only when that id is defined.
        /// </summary>
        private IEnumerable<(int Value, InvertekValueInfo Info)> ParseHotgasMaxTemperatures(ReadParameterValue rv, InvertekValueInfo valueInfo)
        {
            if (valueInfo.Type == typeof(string))
            {
                //Cannot return empty enumerable with type (int, InvertekValueInfo), so return null.
                return null;
            }

            var rawData = new List<(int Value, InvertekValueInfo Info)>();

            if (Parameters.TryGetValue(Param_System_SystemName, out var foundVal))
            {
                rawData.Add((rv.Value, foundVal));
            }

            if (Parameters.TryGetValue(Param_System_Refrigerant, out foundVal))
            {
                rawData.Add((rv.Max, foundVal));
            }

            if (Parameters.TryGetValue(Param_DisplyInfo, out foundVal))
            {
                rawData.Add((rv.Min, foundVal));
            }

            if (Parameters.TryGetValue(@"CommLayerInvertek.DisplaySymbol", out foundVal))
            {
                rawData.Add((rv.DisplaySymbol, foundVal));
            }

            return rawData;
        }

        /// <summary>
        /// Index2 26 gives Main.Hr from Value and Main.Hrs from Max. Any other index, here 27,
        /// gives Main.Min and Main.Sec the same way.
        /// </summary>
        private IEnumerable<(int Value, InvertekValueInfo Info)> ParseTimeParams(ReadParameterValue rv, InvertekValueInfo valueInfo)
        {
            if (valueInfo.Type == typeof(string))
            {
                //Cannot return empty enumerable with type (int, InvertekValueInfo), so return null.
                return null;
            }

            var rawData = new List<(int Value, InvertekValueInfo Info)>();

            if (valueInfo.Index2 == 26)
            {
                if (Parameters.TryGetValue(@"Main.Hr", out var foundVal))
                {
                    rawData.Add((rv.Value, foundVal));
                }
                if (Parameters.TryGetValue(@"Main.Hrs", out foundVal))
                {
                    rawData.Add((rv.Max, foundVal));
                }
            }
            else
            {
                if (Parameters.TryGetValue(@"Main.Min", out var foundVal))
                {
                    rawData.Add((rv.Value, foundVal));
                }
                if (Parameters.TryGetValue(@"Main.Sec", out foundVal))
                {
                    rawData.Add((rv.Max, foundVal));
                }
            }

            return rawData;
        }
        /// <summary>
        /// With Index3 0, Value and Max are each split into low and high bytes for four ids;
        /// example: Value 0x0203 gives Main.PROG 3 and Main.REV 2. With Index3 1 to 4, Alr{n}.Type
        /// gets Value in the high 16 bits with Max OR-ed in below, while Main.Ser{n} gets Value and
        /// Main.Erm{n} gets Max. Any other Index3 gives an empty list.
        /// </summary>
        private IEnumerable<(int Value, InvertekValueInfo Info)> ParseVersionParams(ReadParameterValue rv, InvertekValueInfo valueInfo)
        {
            if (valueInfo.Type == typeof(string))
            {
                //Cannot return empty enumerable with type (int, InvertekValueInfo), so return null.
                return null;
            }

            var rawData = new List<(int Value, InvertekValueInfo Info)>();

            if (valueInfo.Index3 == 0)
            {
                if (Parameters.TryGetValue(@"Main.PROG", out var foundVal))
                {
                    rawData.Add(((rv.Value & 0xFF), foundVal));
                }
                if (Parameters.TryGetValue(@"Main.REV", out foundVal))
                {
                    rawData.Add(((rv.Value >> 8) & 0xFF, foundVal));
                }
                if (Parameters.TryGetValue(@"Main.ROM", out foundVal))
                {
                    rawData.Add(((rv.Max & 0xFF), foundVal));
                }
                if (Parameters.TryGetValue(@"Main.ER", out foundVal))
                {
                    rawData.Add(((rv.Max >> 8) & 0xFF, foundVal));
                }
            }
            else if (valueInfo.Index3 >= 1 && valueInfo.Index3 <= 4)
            {
                string versionName = string.Format("Alr{0}.Type", valueInfo.Index3);
                if (Parameters.TryGetValue(versionName, out var foundVal))
                {
                    rawData.Add((((rv.Value << 16) | (rv.Max)), foundVal));
                }

                string serName = $"Main.Ser{valueInfo.Index3}";
                if (Parameters.TryGetValue(serName, out foundVal))
                {
                    rawData.Add((rv.Value, foundVal));
                }

                string ermName = $"Main.Erm{valueInfo.Index3}";
                if (Parameters.TryGetValue(ermName, out foundVal))
                {
                    rawData.Add((rv.Max, foundVal));
                }
            }

            return rawData;
        }

        /// <summary>
        /// Decodes one value at dataPosition if Size / 2 words remain, then advances the position
        /// by Size / 2 whether or not a value was made. That way unsupported types still consume
        /// their words and the following infos stay aligned. Strings take two ASCII characters per
        /// word, low byte first: word 0x4241 gives AB.
        /// </summary>
        private InvertekValue TryGetInvertekValueFromParameterData(ushort[] parameterData, ref int dataPosition, InvertekValueInfo valueInfo)
        {
            InvertekValue result = null;
            if (parameterData.Length >= dataPosition + (valueInfo.Size / 2))
            {
                if (valueInfo.Type == typeof(ushort))
                {
                    result = new InvertekValue(valueInfo, parameterData[dataPosition], this);
                }
                else if (valueInfo.Type == typeof(short))
                {
                    // The cast reinterprets the word as signed, so 65535 becomes -1.
                    result = new InvertekValue(valueInfo, (short)parameterData[dataPosition], this);
                }
                else if (valueInfo.Type == typeof(string))
                {
                    var sb = new StringBuilder();
                    for (var i = 0; i < valueInfo.Size / 2; i++)
                    {
                        sb.Append(Encoding.ASCII.GetChars(new byte[] { (byte)(parameterData[dataPosition + i] & 0xFF) }).First());
                        sb.Append(Encoding.ASCII.GetChars(new byte[] { (byte)((parameterData[dataPosition + i] & 0xFF00) >> 8) }).First());
                    }
                    result = new InvertekValue(valueInfo, sb.ToString(), this);
                }
            }
            dataPosition += valueInfo.Size / 2;
            return result;
        }

        /// <summary>
        /// Registers each non-empty name under the group. A later call overwrites an earlier group
        /// for the same name.
        /// </summary>
        private void SetGroupNumber(int prmGrpNo, string[] paramNames)
        {
            foreach (var paramName in paramNames)
            {
                if (!string.IsNullOrEmpty(paramName))
                {
                    _idGroupNumber[paramName] = prmGrpNo;
                }
            }
        }

        /// <summary>
        /// Reads the inverter type string for P1 and P2, returning the drive's code, or
        /// UnknownError after reporting an exception. For other families the output stays empty and
        /// Success is returned.
        /// </summary>
        public DriveSupport.DriveSupport.ErrCodeIndex ReadInverterType(out string inverterType)
        {
            inverterType = "";
            var lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.Success;
            try
            {
                switch (DriveFamily)
                {
                    case InvertekDriveFamily.P1:
                    case InvertekDriveFamily.P2:
                        {
                            var result = mInvertekMaster._driveSupport.ReadInverterType(Address, ref inverterType);

                            if (result != DriveSupport.DriveSupport.ErrCodeIndex.Success &&
                                result != lastErrorCode)
                            {
                                Error.Instance.Report(new CommunicationException($"Error reading drive parameters: {result}"));
                                lastErrorCode = result;
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                if (lastErrorCode != DriveSupport.DriveSupport.ErrCodeIndex.UnknownError)
                {
                    Error.Instance.Report(ex);
                    lastErrorCode = DriveSupport.DriveSupport.ErrCodeIndex.UnknownError;
                }
            }
            return lastErrorCode;
        }

        #endregion

    }
}
