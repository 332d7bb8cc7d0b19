using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Ixnemex.Datalog
{
    /// <summary>
    /// Represents an alarm logged during this datalog recording.
    /// </summary>
    public class DatalogAlarm
    {
        private readonly int id;
        private readonly int? deviceErrorCode;
        private readonly AlarmSeverity severity;
        private readonly string originalAlarmDescription;

        /// <summary>
        /// StorageGeneration and Action can change after construction, unlike the identifying
        /// fields above.
        /// </summary>
        private DatalogAlarmStorageGeneration storageGeneration;
        private DatalogAlarmAction action;

        public DatalogAlarm(int id, int? deviceErrorCode, AlarmSeverity severity, string originalAlarmDescription, DatalogAlarmAction action)
        {
            this.id = id;
            this.deviceErrorCode = deviceErrorCode;
            this.severity = severity;
            this.originalAlarmDescription = originalAlarmDescription;
            Action = action;

            // Alarms built through the constructor count as Generation2; only setting Set moves an
            // alarm to Generation1.
            StorageGeneration = DatalogAlarmStorageGeneration.Generation2;
        }

        public int Id => id;
        public int? DeviceErrorCode => deviceErrorCode;
        public AlarmSeverity Severity => severity;
        public string OriginalAlarmDescription => originalAlarmDescription;

        public DatalogAlarmStorageGeneration StorageGeneration { get => storageGeneration; private set => storageGeneration = value; }
        /// <summary>
        /// Write-only way to set the action from a nullable flag: null means SetWithoutDuration,
        /// true Set, false Clear. Every assignment also marks the alarm Generation1.
        /// </summary>
        public bool? Set
        {
            set
            {
                if (!value.HasValue)
                {
                    Action = DatalogAlarmAction.SetWithoutDuration;
                }
                else if (value.Value)
                {
                    Action = DatalogAlarmAction.Set;
                }
                else
                {
                    Action = DatalogAlarmAction.Clear;
                }
                StorageGeneration = DatalogAlarmStorageGeneration.Generation1;
            }
        }

        public DatalogAlarmAction Action { get => action; set => action = value; }
        /// <summary>
        /// SetWithoutDuration counts as set but not as active with a duration, while
        /// PresentAtConnect is active with a duration but not set.
        /// </summary>
        public bool IsSet => action == DatalogAlarmAction.Set || action == DatalogAlarmAction.SetWithoutDuration;
        public bool IsActiveWithDuration => action == DatalogAlarmAction.Set || action == DatalogAlarmAction.PresentAtConnect;

        /// <summary>
        /// One line describing the alarm for tooltips: id, device description and severity.
        /// </summary>
        public string GetInfoText() => $"{Id}: {OriginalAlarmDescription} ({Severity})";

    }

    /// <summary>
    /// Constants relating to datalog features and functions
    /// </summary>
    public class DatalogConstants
    {
        /// <summary>
        /// Plain channel and header names; the event names below share the "___EVENT___" prefix
        /// used by EVENT.
        /// </summary>
        public const string DELTA_S = "Delta_s";
        public const string LOGTYPE = "LogType";

        /// <summary>
        /// Used when an event is stored in the <see cref="Datalog"/>
        /// </summary>
        public const string EVENT = "___EVENT___";

        /// <summary>
        /// Used when an Alarm is stored as a event in the <see cref="Datalog"/>
        /// </summary>
        public const string ALARM = "___ALARM___";

        public const string ANONYMOUS = "Anonymous";

        /// <summary>
        /// Event type that occurs after an in service firmware update
        /// </summary>
        public const string FIRMWARE_UPDATED_EVENT = "Firmware updated";

        /// <summary>
        /// Event type that occurs after an in service firmware update, after a device has rebooted
        /// </summary>
        public const string FIRMWAREUPDATE_EVENT = "___EVENT___:FirmwareUpdate";

        /// <summary>
        /// Id How to decide it is Service Tool Connect
        /// </summary>
        public const string SERVICE_TOOL_CONNECT_ID = "Service tool connect";

        /// <summary>
        /// Id How to decide it is Service Tool Disconnect
        /// </summary>
        public const string SERVICE_TOOL_DISCONNECT_ID = "Service tool disconnect";

        /// <summary>
        /// Id how to decide it is a Date and Time Change event
        /// </summary>
        public const string DATEANDTIMECHANGE_ID = "DateAndTime.";

        /// <summary>
        /// Event type for a Service Tool event 
        /// </summary>
        public const string SERVICETOOL_EVENT = "___EVENT___:ServiceTool";

        /// <summary>
        /// Event type that happens when the date and time is changed
        /// </summary>
        public const string DATETIMECHANGE_EVENT = "___EVENT___:DateTimeChange";

        /// <summary>
        /// Event type for when the device has powered up
        /// </summary>
        public const string POWERUP_EVENT = "___EVENT___:Power Up";

        /// <summary>
        /// Event type for when the device has powered down
        /// </summary>
        public const string POWERDOWN_EVENT = "___EVENT___:Power down";

        /// <summary>
        /// Unlike the event names, PARAM_CHANGE has no EVENT prefix.
        /// </summary>
        public const string PARAM_CHANGE = "Param Change";

        public const string REGISTER_CHANGE_EVENT = "___EVENT___:RegisterChange";

        public const string INFO = "INFO";

        public const string CONTEXTREG_KEY_LIVELOG_ALARMDETECT_DECORATOR_FACTORY = "LivelogAlarmdetectDecoratorFactory";
    }

    /// <summary>
    /// Contains the new values, end point and amount to shift for the next state in Ixnemex.Datalog
    /// </summary>
    public class DatalogUpdateInfo
    {
        /// <summary>
        /// Constructor to construct from existing window start and stop DateTime if changed
        /// </summary>
        /// <param name="windowStart">(Mandatory) Start of the time window</param>
        /// <param name="windowEnd">(Mandatory) End of the time window</param>
        /// <param name="windowCursor">(Optional) The cursor, requested window end point, may be the same as windowEnd</param>
        /// <param name="updatedValues">(Optional) A dictionary mapping key/value pairs for signal names/values - may be empty dict if windows changed. May be null if mode is AnonymousData</param>
        /// <param name="mode">(Mandatory) The mode of the data being returned in window. May be EventDetails, LatestValues or AnonymousData</param>
        public DatalogUpdateInfo(DateTime windowStart, DateTime windowEnd, DateTime windowCursor, IDictionary<string, LoggedValue> updatedValues, DatalogUpdateInfoMode mode)
        {
            // No checks are done here; the values are stored as given, and UpdatedValues may be
            // null or empty, depending on the mode.
            this.WindowStart = windowStart;
            this.WindowEnd = windowEnd;
            this.WindowCursor = windowCursor;
            this.UpdatedValues = updatedValues;
            this.Mode = mode;
        }

        /// <summary>
        /// Start of the time window
        /// </summary>
        public DateTime WindowStart { get; }

        /// <summary>
        /// End of the time window
        /// </summary>
        public DateTime WindowEnd { get; }

        /// <summary>
        /// The cursor, requested window end point, may be the same as WindowEnd
        /// </summary>
        public DateTime WindowCursor { get; }

        /// <summary>
        /// A dictionary mapping key/value pairs for signal names/values - may be empty dict if windows changed. May be null if mode is AnonymousData
        /// </summary>
        public IDictionary<string, LoggedValue> UpdatedValues { get; }

        /// <summary>
        /// The mode of the data being returned in window. May be EventDetails, LatestValues or AnonymousData
        /// </summary>
        public DatalogUpdateInfoMode Mode { get; }
    }

    /// <summary>
    /// Contains whether this state has a new profile (i.e. new register definitions) and new <see cref="DatalogUpdateInfo"/> (either values or a new window)
    /// </summary>
    public class DatalogUpdate
    {
        public DatalogUpdate(DatalogUpdateMode updateMode, System.Collections.Immutable.ImmutableDictionary<string, object> headerInfo, DatalogUpdateInfo info)
        {
            // Rejects casted integers outside the enum, so UpdateMode always holds a declared
            // member.
            if (!Enum.IsDefined(typeof(DatalogUpdateMode), updateMode))
            {
                throw new System.ComponentModel.InvalidEnumArgumentException(nameof(updateMode), (int)updateMode, typeof(DatalogUpdateMode));
            }

            // UpdateInfo is never null; headerInfo is not checked and may be null.
            if(info == null)
            {
                throw new ArgumentNullException(nameof(info));
            }

            this.UpdateMode = updateMode;
            this.HeaderInfo = headerInfo;
            this.UpdateInfo = info;
        }

        public DatalogUpdateInfo UpdateInfo { get; }
        public DatalogUpdateMode UpdateMode { get; }
        public System.Collections.Immutable.ImmutableDictionary<string, object> HeaderInfo { get; }
    }
}
