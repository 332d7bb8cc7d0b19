using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;

namespace Ixnemex.VARIPACK2.Datalog {

    /// <summary>
    /// This decorator encapsulates Varipack2 specific error code detection.<br/>
    /// <br/>
    /// <b>NOTE: This decorator makes some assumptions about how ErrorCode is handled by the device.
    /// It is probably not suitable for other type of devices.</b>
    /// </summary>
    /// <seealso cref="Livelog"/>
    public class LivelogVaripack2AlarmDetectionDecorator:LivelogAlarmDetectionDecorator {

        /// <summary>
        /// Configured alarm types; the first entry whose DeviceErrorCode matches a reading is used.
        /// </summary>
        private readonly IEnumerable<AlarmType> _alarmTypes;

        /// <summary>
        /// Last error code read, or null when unreadable or after a disconnect.
        /// </summary>
        private int? _lastErrorCode;
        /// <summary>
        /// Code of the alarm condition currently open, or null when none is open; an End is only
        /// posted while this is set.
        /// </summary>
        private int? _lastPostedErrorCode;

        public LivelogVaripack2AlarmDetectionDecorator(ILivelog livelog,ILivelogDecoratee decoratee,IEnumerable<AlarmType> alarmTypes)
            :base(livelog,decoratee) {

            _alarmTypes=alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
        }

        /// <summary>
        /// Clearing both makes the first reading after reconnect count as a change, so an active
        /// code is posted again as ReacquireOnly.
        /// </summary>
        protected override void HandleDisconnect() {
            _lastErrorCode=null;
            _lastPostedErrorCode=null;
        }

        protected override void HandleValue(TemporalNamedValue value,bool isInitialValueAfterConnect,List<DatalogAlarm> alarmsToPost) {
            // Only this field carries the device error code; all other values are ignored.
            if(value.Id!=SD.CFP.FieldNames.PE_LEL11AI_VALUE)
                return;

            var errorCode=GetErrorCodeFromValue(value);

            // No change.
            if(errorCode==_lastErrorCode)
                return;
            // Stored before the readability check, so an unreadable reading also replaces the last
            // code and the next valid reading is compared against null.
            _lastErrorCode=errorCode;

            // Ignore an unreadable error code.
            if(!isInitialValueAfterConnect&&!_lastErrorCode.HasValue)
                return;

            // Alarm condition start.
            if(_lastErrorCode.Value>0) {

                // No change in alarm condition.
                if(_lastPostedErrorCode.HasValue&&_lastErrorCode.Value==_lastPostedErrorCode.Value)
                    return;

                // A code with no configured type posts nothing but still becomes the open
                // condition, so a later zero clears it without posting an End.
                var alarmType=_alarmTypes.FirstOrDefault(v => v.DeviceErrorCode==_lastErrorCode.Value);
                if(alarmType!=null) {
                    // Right after connect the condition may already have been started earlier, so
                    // it is only re-acquired.
                    var alarmActionId=isInitialValueAfterConnect?DatalogAlarmAction.ReacquireOnly:DatalogAlarmAction.Start;
                    alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId,_lastErrorCode.Value,AlarmSeverity.Alarm,alarmType.Description,alarmActionId));
                }
                _lastPostedErrorCode=_lastErrorCode.Value;

                // Alarm condition end.
            } else if(_lastPostedErrorCode.HasValue) {

                // The current code is zero or negative here, so the End is looked up by the code
                // that was opened.
                var alarmType=_alarmTypes.FirstOrDefault(v => v.DeviceErrorCode==_lastPostedErrorCode.Value);
                if(alarmType!=null) {
                    // This alarm contains the code of the alarm to end.
                    alarmsToPost.Add(new DatalogAlarm(alarmType.AlarmTypeId,_lastPostedErrorCode.Value,AlarmSeverity.Alarm,alarmType.Description,DatalogAlarmAction.End));
                }

                // Reset posted error code.
                _lastPostedErrorCode=null;
            }
        }

        private int? GetErrorCodeFromValue(TemporalNamedValue v) {
            // Get current error code.
            try {
                // A null value converts to 0 and therefore reads as no alarm; a value that cannot
                // be converted yields null.
                return Convert.ToInt32(v.Value);
            } catch {
                return null;
            }
        }

        #region == Factory ==========================================================

        /// <summary>
        /// Decorator factory.
        /// </summary>
        public new class Factory:ILivelogAlarmDetectionDecoratorFactory {

            protected readonly IEnumerable<AlarmType> _alarmTypes;

            public Factory(IEnumerable<AlarmType> alarmTypes) {
                _alarmTypes=alarmTypes ?? throw new ArgumentNullException(nameof(alarmTypes));
            }

            /// <summary>
            /// Create error code decorator to the supplied <see cref="Livelog"/>.
            /// </summary>
            /// <param name="livelog"></param>
            /// <returns></returns>
            public LivelogAlarmDetectionDecorator CreateDecorator(Livelog livelog) {
                // The same livelog serves as both the livelog and the decoratee.
                return new LivelogVaripack2AlarmDetectionDecorator(livelog,livelog,_alarmTypes);
            }

        }
        #endregion

    }

}
