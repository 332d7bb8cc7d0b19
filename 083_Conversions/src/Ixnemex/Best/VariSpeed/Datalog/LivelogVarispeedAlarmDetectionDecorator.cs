/*
 * Turns a drive's live trip-status and latest-alarm-code values into datalog alarms to create,
 * update or delete. Each value updates one of two (reading, ready) tuples, and alarms are
 * evaluated only when both ready flags are true. A tripped drive with a new active code posts a
 * Create, and a cleared trip posts a Delete for the code held in _activeAlarmCode. Subclasses
 * decide which values carry trip status or the latest alarm, and which codes count as active.
 */
namespace Ixnemex.Best.VariSpeed.Datalog
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ixnemex.Datalog;
    using Ixnemex.Core.Models;
    using Ixnemex.Datalog.Decorators;

    public abstract class LivelogVarispeedAlarmDetectionDecorator : LivelogAlarmDetectionDecorator
    {
        protected readonly IEnumerable<AlarmType> _alarmTypes;
        /// <summary>
        /// A null tripped differs from any bool, so the first trip reading is always taken;
        /// HandleDisconnect restores this (null, true) start.
        /// </summary>
        protected (bool? tripped, bool statusSingleTrippedStatusIfHasTimeChange) _driveTrippedStatus = (null, true);
        protected (int? latestAlarmCode, bool statusSingleAlarmCodeIfHasTimeChange) _latestAlarmStatus = (null, true);
        /// <summary>
        /// Code of the alarm last raised, or null; stops one code being posted twice while tripped
        /// and names the alarm to delete when the trip clears.
        /// </summary>
        protected int? _activeAlarmCode;

        protected abstract bool IsTripStatusValueSupportedAsTimeChangeOnly { get; }

        protected abstract bool GetDriveTrippedStatusFromValue(TemporalNamedValue value, out bool isTripped);

        protected abstract bool IsValueIdLatestAlarm(string valueId);
        protected abstract bool IsAlarmActive(int deviceErrorCode);

        protected LivelogVarispeedAlarmDetectionDecorator(ILivelog livelog, ILivelogDecoratee decoratee, IEnumerable<AlarmType> alarmTypes)
            : base(livelog, decoratee)
        {
            _alarmTypes = alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
        }

        protected override void HandleDisconnect()
        {
            // Resetting all state makes values after a reconnect be compared afresh, not against
            // readings from the previous connection.
            _latestAlarmStatus = (null, true);
            _driveTrippedStatus = (null, true);
            _activeAlarmCode = null;
        }

        protected override void HandleValue(TemporalNamedValue value, bool isInitialValueAfterConnect, List<DatalogAlarm> alarmsToPost)
        {
            bool driveTrippedStatusUpdated = false;

            if (GetDriveTrippedStatusFromValue(value, out var isTripped))
            {
                // A reading is taken when it changes, when the stored flag is still false so a
                // repeat can complete a deferred reading, or on the first value after connect.
                if ((_driveTrippedStatus.tripped != isTripped || !_driveTrippedStatus.statusSingleTrippedStatusIfHasTimeChange) || isInitialValueAfterConnect)
                {
                    // Example: with time-change-only support, tripped=true with TimeChangeOnly
                    // false stores (true, false) and blocks evaluation; a later true value with
                    // TimeChangeOnly true stores (true, true).
                    _driveTrippedStatus = (isTripped, (value.TimeChangeOnly || !IsTripStatusValueSupportedAsTimeChangeOnly) || isInitialValueAfterConnect);
                    driveTrippedStatusUpdated = true;
                }
            }
            else if (IsValueIdLatestAlarm(value.Id))
            {
                try
                {
                    // Values that Convert.ToInt32 cannot convert are dropped by the empty catch
                    // and leave state unchanged.
                    int alarmCode = Convert.ToInt32(value.Value);
                    if ((_latestAlarmStatus.latestAlarmCode != alarmCode || !_latestAlarmStatus.statusSingleAlarmCodeIfHasTimeChange) || isInitialValueAfterConnect)
                    {
                        _latestAlarmStatus = (alarmCode, value.TimeChangeOnly || isInitialValueAfterConnect);
                        driveTrippedStatusUpdated = true;
                    }
                }
                catch { }
            }

            if (driveTrippedStatusUpdated && _latestAlarmStatus.statusSingleAlarmCodeIfHasTimeChange && _driveTrippedStatus.statusSingleTrippedStatusIfHasTimeChange)
            {
                if(_driveTrippedStatus.tripped == true)
                {
                    if (_latestAlarmStatus.latestAlarmCode.HasValue)
                    {
                        if (IsAlarmActive(_latestAlarmStatus.latestAlarmCode.Value))
                        {
                            if (_activeAlarmCode == null || _activeAlarmCode.Value != _latestAlarmStatus.latestAlarmCode.Value)
                            {
                                AlarmType alarmType = _alarmTypes.FirstOrDefault(t => t.DeviceErrorCode == _latestAlarmStatus.latestAlarmCode.Value);
                                if (alarmType != null)
                                {
                                    // Right after connect the alarm may already exist, so it is
                                    // updated instead of created.
                                    DatalogAlarmAction action = isInitialValueAfterConnect ? DatalogAlarmAction.UpdateIfExists : DatalogAlarmAction.Create;
                                    alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId, _latestAlarmStatus.latestAlarmCode.Value, alarmType.DefaultSeverity, alarmType.Description, action));
                                }

                                // Set even when no alarm type matches, so the same code is not
                                // looked up again until it changes or clears.
                                _activeAlarmCode = _latestAlarmStatus.latestAlarmCode.Value;
                            }
                        }
                    }
                }
                else
                {
                    // Reached for a tripped value of false or null; only a raised code that still
                    // counts as active is deleted and cleared.
                    if (_activeAlarmCode.HasValue)
                    {
                        if (IsAlarmActive(_activeAlarmCode.Value))
                        {
                            AlarmType alarmType = _alarmTypes.FirstOrDefault(t => t.DeviceErrorCode == _activeAlarmCode.Value);
                            if (alarmType != null)
                            {
                                alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId, _activeAlarmCode.Value, alarmType.DefaultSeverity, alarmType.Description, DatalogAlarmAction.Delete));
                            }

                            _activeAlarmCode = null;
                        }
                    }
                }
            }
        }
    }
}
