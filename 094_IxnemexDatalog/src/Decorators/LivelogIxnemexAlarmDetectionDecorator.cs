using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
// using Ixnemex.Core.Peak; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Alarms.Models;
using Microsoft.Extensions.Logging;
// using Ixnemex.Datalog.Events; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Datalog.Decorators
{
    /// <summary>
    /// Detects Ixnemex device alarms specified in the header conversion dictionary by matching AlarmStatusX
    /// named values against codes found in the AlarmTypes list.
    /// </summary>
    public abstract class LivelogIxnemexAlarmDetectionDecorator : LivelogAlarmDetectionDecorator
    {
        /// <summary>
        /// Shared by reference with the factory that created this decorator, and searched linearly
        /// on every lookup.
        /// </summary>
        readonly IEnumerable<AlarmType> _alarmTypes;
        /// <summary>
        /// Registers are numbered 1 to this count; names outside that range are ignored and a count
        /// below 1 matches none.
        /// </summary>
        private int _numberOfAlarmStatusRegisters;
        private string _alarmStatusRegisterPrefix;

        /// <summary>
        /// Maps a raw status value to a severity; Alive means the register reports no alarm to
        /// raise.
        /// </summary>
        protected abstract AlarmSeverity GetAlarmSeverity(int alarmStatus);

        /// <summary>
        /// Holds one configuration and creates decorators per Livelog, so several Livelogs can
        /// share the same alarm table and prefix.
        /// </summary>
        public abstract class Factory : ILivelogAlarmDetectionDecoratorFactory
        {
            /// <summary>
            /// A list of all alarms that may be found in the datalog Device-specific named values.
            /// Must not be NULL.
            /// </summary>
            protected readonly IEnumerable<AlarmType> _alarmTypes;
            protected int _numberOfAlarmStatusRegisters;
            protected string _alarmStatusRegisterPrefix;

            public abstract LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog);

            public Factory(IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix)
            {
                // The null checks run before the whitespace check, so null gives
                // ArgumentNullException and an empty or blank prefix gives ArgumentException.
                _alarmTypes = alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
                _numberOfAlarmStatusRegisters = numberOfAlarmStatusRegisters;
                _alarmStatusRegisterPrefix = alarmStatusRegisterPrefix ?? throw new ArgumentNullException(nameof(alarmStatusRegisterPrefix));
                if (string.IsNullOrWhiteSpace(alarmStatusRegisterPrefix))
                    throw new ArgumentException("The Alarm Status register prefix cannot be empty (it is the prefix for all named values within a device used to point to the L-values that carry alarm error information).", nameof(alarmStatusRegisterPrefix));
            }
        }

        /// <summary>
        /// Performs the same checks as the factory, because a decorator can also be built without
        /// going through a factory.
        /// </summary>
        protected LivelogIxnemexAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix) : base(livelog, decoratee)
        {
            _alarmTypes = alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
            _numberOfAlarmStatusRegisters = numberOfAlarmStatusRegisters;
            _alarmStatusRegisterPrefix = alarmStatusRegisterPrefix ?? throw new ArgumentNullException(nameof(alarmStatusRegisterPrefix));
            if (string.IsNullOrWhiteSpace(alarmStatusRegisterPrefix))
                throw new ArgumentException("The Alarm Status register prefix cannot be empty (it is the prefix for all named values within a device used to point to the L-values that carry alarm error information).", nameof(alarmStatusRegisterPrefix));
        }

        /// <summary>
        /// Last value per register number; initialized becomes true only when the value came from
        /// the initial read after a connect.
        /// </summary>
        private Dictionary<int, (int errorCode, bool initialized)> _alarmStatusValues = new Dictionary<int, (int errorCode, bool initialized)>();
        /// <summary>
        /// Alarms already posted as raised, keyed by device code and severity, so one code can be
        /// active at several severities at once.
        /// </summary>
        private HashSet<(int deviceErrorCode, AlarmSeverity severity)> _activeAlarms = new HashSet<(int deviceErrorCode, AlarmSeverity severity)>();

        /// <summary>
        /// Drops all state, so after a reconnect every active alarm is raised again as
        /// ReRiseAfterConnect.
        /// </summary>
        protected override void HandleDisconnect()
        {
            _alarmStatusValues.Clear();
            _activeAlarms.Clear();
        }

        protected override void HandleValue(TemporalNamedValue value, bool isInitialValueAfterConnect, List<DatalogAlarm> alarmsToPost)
        {
            //here we want to catch any of the Device's alarms (errors) marked with the 'Alarm Status' named value and then:
            // * map each relevant value to the device's alarm in the alarm dictionary: deviceErrorCode <-> Ixnemex.Restomation alarmTypeId
            if (value is null)
                return;
            var n = ParseForAlarmStatusNumber(value.Id);
            if (!n.HasValue)
                return;
            try
            {
                // Throws for values that cannot be converted; the catch below turns that into "no
                // alarm".
                var valueAsInt = Convert.ToInt32(value.Value);

                // An unchanged value is skipped only once its register has been initialized, so
                // the first read after a connect is always processed.
                if ( !_alarmStatusValues.TryGetValue(n.Value, out var storedValue) ||  //no value has been stored for this register yet
                        valueAsInt != storedValue.errorCode //the value has changed
                        || !storedValue.initialized         //no value has been set so far (after construction of this dictionary or after disconnect/reconnect to a new/another session)
                    )
                {
                    var initialValueAfterConnect =
                        value.TimeChangeOnly ||      //this timestamp of the value is also the initially read value from the specified viewing position for this Livelog,
                        isInitialValueAfterConnect;    // or a subsequent value (an 'extension set')
                    _alarmStatusValues[n.Value] = (valueAsInt, initialValueAfterConnect);

                    if (initialValueAfterConnect)
                    {
                        bool allInitialized = true;
                        // The clear check waits until every register 1..N has been initialized;
                        // with N of 3 and only registers 1 and 2 read, nothing is cleared yet.
                        for (int i = 1; i <= _numberOfAlarmStatusRegisters && allInitialized; i++)
                        {
                            if (!_alarmStatusValues.TryGetValue(i, out var valueInfo) || !valueInfo.initialized)
                                allInitialized = false;
                        }
                        // This runs before UpdateActiveAlarms so that a stale entry is removed
                        // first and can then be raised again in the same pass.
                        if (allInitialized)
                            CheckAlarmsClearedDuringDisconnect(alarmsToPost, false);
                    }
                    else
                        CheckAlarmsClearedDuringDisconnect(alarmsToPost, false);

                    UpdateActiveAlarms(alarmsToPost, isInitialValueAfterConnect);

                }
            }
            catch {/*not a number value -> no alarm to post*/}
        }

        private void UpdateActiveAlarms(List<DatalogAlarm> alarmsToPost, bool atConnect)
        {
            // Scans every register on each call; duplicates are blocked by _activeAlarms and not
            // by the loop.
            foreach (var alarmStatusValue in _alarmStatusValues.Values.Where(x => IxnemexAlarm.IsAlarmActive(x.errorCode)))
            {
                int deviceErrorCode = IxnemexAlarm.GetDeviceErrorCode(alarmStatusValue.errorCode);
                //Check if an alarm with this error (code) exists in the alarm type list:
                var alarmSeverity = GetAlarmSeverity(alarmStatusValue.errorCode);
                // A status with Alive severity never raises an alarm, even when its device code is
                // in the alarm table.
                if (alarmSeverity == AlarmSeverity.Alive)
                    continue;
                // Codes that are missing from the table or are not marked IsAlarm are never raised
                // and never tracked.
                if (TryGetAlarmType(deviceErrorCode, out AlarmType at) && at.IsAlarm)
                {
                    // One alarm per code and severity pair; a second register reporting the same
                    // pair adds nothing.
                    if (!_activeAlarms.Any(x => x.deviceErrorCode == deviceErrorCode && x.severity == alarmSeverity))
                    {
                        var action = atConnect
                            ? DatalogAlarmAction.PresentAtConnect
                            : DatalogAlarmAction.Set;
                        DatalogAlarm newAlarm = new DatalogAlarm(at.AlarmTypeId, deviceErrorCode, alarmSeverity, at.Description, action);
                        alarmsToPost.Add(newAlarm);
                        _activeAlarms.Add((deviceErrorCode, alarmSeverity));
                    }
                }
            }
        }

        /// <summary>
        /// Clears tracked alarms that no register reports any more, compared by code and severity.
        /// </summary>
        private void CheckAlarmsClearedDuringDisconnect(List<DatalogAlarm> alarmsToPost, bool atConnect)
        {
            // Does nothing when called with atConnect true; HandleValue currently passes false.
            if (atConnect)
                return;
            var activesToClearAtDisconnect = new HashSet<(int deviceErrorCode, AlarmSeverity severity)>();
            //if an alarm has ended on the device side we want to call Clear
            foreach (var activeAlarm in _activeAlarms)
            {
                if (!_alarmStatusValues.Any(kv =>
                        IxnemexAlarm.IsAlarmActive(kv.Value.errorCode)
                        && IxnemexAlarm.GetDeviceErrorCode(kv.Value.errorCode) == activeAlarm.deviceErrorCode
                        && GetAlarmSeverity(kv.Value.errorCode) == activeAlarm.severity))
                {
                    // An alarm is removed from tracking even when its type is no longer in the
                    // table; in that case no Clear is posted.
                    if (TryGetAlarmType(activeAlarm.deviceErrorCode, out AlarmType alarmType))
                    {   //an alarm we had active is not reported by the device anymore --> clear it
                        alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId, activeAlarm.deviceErrorCode, activeAlarm.severity, alarmType.Description, DatalogAlarmAction.Clear));
                    }
                    // Collected and removed after the loop because a HashSet must not be changed
                    // while it is being enumerated.
                    activesToClearAtDisconnect.Add((activeAlarm.deviceErrorCode, activeAlarm.severity));
                }
            }

            //now update the _activeAlarms HashSet to match the raised/cleared alarms, so there will be no double alarm send due to "UpdateActiveAlarms" method
            foreach (var toClear in activesToClearAtDisconnect)
                _activeAlarms.Remove(toClear);
        }

        private bool TryGetAlarmType(int deviceErrorCode, out AlarmType alarmType)
        {
            // Look up the arriving values in the error types table by device error code
            alarmType = _alarmTypes.FirstOrDefault(t => t.DeviceErrorCode == deviceErrorCode);
            return !(alarmType is null);
        }


        /// <summary>
        /// Returns the number in the name matching the registry-name-pattern in this detector (so the part after the value-prefix in the name) or NULL.
        /// </summary>
        /// <param name="name">A value name (from the datalog) to parse.</param>
        /// <returns>The number used in the value name or NULL if the value does not match the named-value-pattern for this decorator.</returns>
        private int? ParseForAlarmStatusNumber(string name)
        {
            //Names must start with the alarm status register prefix
            if (name is null || !name.StartsWith(_alarmStatusRegisterPrefix))
                return null;
            int result;
            //value names must be numbered 1..alarmStatuses count, eg. the header dictionary must be something like:
            //<add key="AlarmStatus1" value="000:Chain distance" description="l: Chain Distance" />
            //<add key="AlarmStatus2" value="000:Chain alarm (no photocell)" description="l: Chain alarm" />
            //AlarmStatus + number is the required portion of value naming in the dictionary.
            if (!int.TryParse(name.Substring(_alarmStatusRegisterPrefix.Length), out result) || result < 1 || result > _numberOfAlarmStatusRegisters)
                return null;
            return result;
        }
    }

    /// <summary>
    /// Decorator implementing the DispCode approach to reporting active alarms (v5 versus the older v3 approach, see LivelogIxnemexAlarmIndexedDetectionDecorator).
    /// </summary>
    public class LivelogIxnemexAlarmDispCodeDetectionDecorator : LivelogIxnemexAlarmDetectionDecorator
    {
        public LivelogIxnemexAlarmDispCodeDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix) : base(livelog, decoratee, alarmTypes, numberOfAlarmStatusRegisters, alarmStatusRegisterPrefix) { }

        protected override AlarmSeverity GetAlarmSeverity(int alarmStatus)
        {
            // The severity value read from the status is mapped by the DispCode table.
            return IxnemexAlarmDispCode.GetSeverity(IxnemexAlarm.GetSeverityValue(alarmStatus));
        }

        public new class Factory : LivelogIxnemexAlarmDetectionDecorator.Factory
        {
            public Factory(IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix) : base(alarmTypes, numberOfAlarmStatusRegisters, alarmStatusRegisterPrefix)
            { }

            public override LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
            {
                // The Livelog is passed as both the livelog and the decoratee.
                return new LivelogIxnemexAlarmDispCodeDetectionDecorator(livelog, livelog, _alarmTypes, _numberOfAlarmStatusRegisters, _alarmStatusRegisterPrefix);
            }
        }
    }

    /// <summary>
    /// Decorator implementing the Index approach to reporting active alarms (v3, an older approach).
    /// </summary>
    public class LivelogIxnemexAlarmIndexedDetectionDecorator : LivelogIxnemexAlarmDetectionDecorator
    {
        public LivelogIxnemexAlarmIndexedDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix) : base(livelog, decoratee, alarmTypes, numberOfAlarmStatusRegisters, alarmStatusRegisterPrefix) { }

        protected override AlarmSeverity GetAlarmSeverity(int alarmStatus)
        {
            // The same severity value is mapped by the Indexed table, so the two decorators can
            // rate one status differently.
            return IxnemexAlarmIndexed.GetSeverity(IxnemexAlarm.GetSeverityValue(alarmStatus));
        }
        public new class Factory : LivelogIxnemexAlarmDetectionDecorator.Factory
        {
            public Factory(IEnumerable<AlarmType> alarmTypes, int numberOfAlarmStatusRegisters, string alarmStatusRegisterPrefix) : base(alarmTypes, numberOfAlarmStatusRegisters, alarmStatusRegisterPrefix)
            { }

            public override LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog)
            {
                return new LivelogIxnemexAlarmIndexedDetectionDecorator(livelog, livelog, _alarmTypes, _numberOfAlarmStatusRegisters, _alarmStatusRegisterPrefix);
            }
        }
    }
}
