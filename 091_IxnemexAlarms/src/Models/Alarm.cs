using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Base class for alarms
    /// </summary>
    public abstract class Alarm : ModelBase
    {
        /// <summary>
        /// Key of the catch-all alarm type; every dictionary handed to an alarm must contain it, or
        /// lookups of unmapped codes throw.
        /// </summary>
        public const int UnknownDeviceErrorCode = 999998;

        #region Fields

        private bool useTimeStamp = true;
        private string id;
        private TimeStampValue timeStamp;
        private string value;
        private AlarmType alarmType;
        private bool? isActive;
        private AlarmSeverity instanceSeverity = AlarmSeverity.OK;
        private IEnumerable<string> tripParameterIds;
        protected readonly AlarmLookupHelper LookupAlarm;
        #endregion

        #region Constructors

        /// <summary>
        /// Base alarm class used by all alarm types
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="alarmTypeDictionary"></param>
        protected Alarm(
            IEnumerable<Parameter> parameters,
            IDictionary<int, AlarmType> alarmTypeDictionary)
        {
            LookupAlarm = new AlarmLookupHelper(alarmTypeDictionary);
            // This is deferred LINQ, so each read of TripParameterIds enumerates parameters again,
            // and it needs the same sequence to remain readable.
            tripParameterIds = parameters.Select(p => p.Id);
            foreach (var parameter in parameters)
            {
                // Each parameter change triggers Update; the handlers are never removed, so the
                // parameters keep this alarm alive.
                parameter.PropertyChanged += TripParameterChanged;
            }
        }

        /// <summary>
        /// Alarm tracking one trip parameter
        /// </summary>
        /// <param name="tripParameter"></param>
        /// <param name="alarmTypeDictionary"></param>
        protected Alarm(
            Parameter tripParameter,
            IDictionary<int, AlarmType> alarmTypeDictionary)
            : this(new[] { tripParameter }, alarmTypeDictionary)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Current alarm type for whenever this alarm is active, null if the alarm is not active
        /// </summary>
        public AlarmType AlarmType
        {
            get => alarmType;
            protected set
            {
                // Reassigning the same type does nothing, so the severity is not reset to the
                // default and no events are raised.
                if (value != alarmType)
                {
                    if (alarmType != null)
                    {
                        // Unhook from the old type first, or its description changes would keep
                        // reaching this alarm.
                        alarmType.PropertyChanged -= AlarmTypePropertyChanged;
                    }
                    alarmType = value;
                    if (alarmType != null)
                    {
                        // Written to the field directly without raising InstanceSeverity;
                        // subclasses set the real severity after assigning the type.
                        instanceSeverity = alarmType.DefaultSeverity;

                        // We want the property changes for the Description and DetailDescription
                        alarmType.PropertyChanged += AlarmTypePropertyChanged;
                    }
                    OnPropertyChanged(nameof(Status));
                    OnPropertyChanged(nameof(Description));
                    OnPropertyChanged(nameof(DetailDescription));
                    OnPropertyChanged(nameof(Causes));
                    OnPropertyChanged(nameof(IsAlarm));
                }
            }
        }

        /// <summary>
        /// Where applicable, if alarm ID can be linked to a specific Alarm type it will be available in this property.
        /// Setting the alarm id is only supported for protected access.
        /// </summary>
        public string Id
        {
            get => id;
            protected set
            {
                id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        /// <summary>
        /// alarm is a value from device settings that differentiates CTCO / tripped CTCO to an alarm / tripped alarm.
        /// This is used to sort alarms since alarm lists only display items where an alarm is active and IsAlarm is true
        /// </summary>
        public bool IsAlarm
        {
            get
            {
                if (AlarmType == null)
                {
                    return false;
                }
                return AlarmType.IsAlarm;
            }
        }

        /// <summary>
        /// isActive indicates whether the alarm is currently active and displayed to the user
        /// </summary>
        public bool IsActive
        {
            // An alarm that has never been updated reads as inactive.
            get => isActive ?? false;
            set
            {
                // Comparing against the nullable field means the first assignment, even of false,
                // always raises the events.
                if (value != isActive)
                {
                    isActive = value;
                    OnPropertyChanged(nameof(IsActive));
                    OnPropertyChanged(nameof(Status));
                }
            }
        }

        /// <summary>
        /// Get the alarm status which will be one of the values in AlarmSeverity
        /// </summary>
        /// <value>The status.</value>
        public AlarmSeverity Status
        {
            get
            {
                var status = AlarmSeverity.OK;
                if (IsActive)
                {
                    // An inactive alarm always reports OK whatever its instance severity is.
                    status = InstanceSeverity;
                }
                return status;
            }
        }

        /// <summary>
        /// Severity of the individual alarm instance. Initialized from the AlarmType value,
        /// but may vary based on other models
        /// </summary>
        public AlarmSeverity InstanceSeverity
        {
            get => instanceSeverity;
            protected set
            {
                if (value != instanceSeverity)
                {
                    instanceSeverity = value;
                    OnPropertyChanged(nameof(InstanceSeverity));
                    OnPropertyChanged(nameof(Status));
                }
            }
        }

        /// <summary>
        /// Value provides a holder for optional non-numeric information about the alarm in string format
        /// that can be displayed in a user interface
        /// </summary>
        public string Value
        {
            get => value;
            protected set
            {
                // Ordinal comparison; null and empty string are treated as different, so switching
                // between them raises a change.
                if (!string.Equals(value, this.value))
                {
                    this.value = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
        }

        /// <summary>
        /// TimeStamp value providing information about the time of an alarm instance
        /// </summary>
        public TimeStampValue TimeStamp
        {
            get
            {
                // When disabled the getter hides any stored value, and the setter below silently
                // ignores writes.
                if (!UseTimeStamp)
                {
                    return null;
                }
                return timeStamp;
            }
            protected set
            {
                if (UseTimeStamp)
                {
                    if (value != timeStamp)
                    {
                        timeStamp = value;
                        OnPropertyChanged(nameof(TimeStamp));
                    }
                }
            }
        }

        /// <summary>
        /// Whether to write the time stamp value to output. When false, the time stamp is neither stored nor returned
        /// </summary>
        public bool UseTimeStamp
        {
            get => useTimeStamp;
            set => useTimeStamp = value;
        }

        /// <summary>
        /// Alarm description to be displayed in user interface
        /// </summary>
        public string Description => AlarmType == null ? string.Empty : AlarmType.Description;

        /// <summary>
        /// Detail description of alarm behavior to be displayed in user interface
        /// </summary>
        public string DetailDescription => AlarmType == null ? string.Empty : AlarmType.DetailDescription;

        /// <summary>
        /// Get alarm causes for a given alarm instance
        /// </summary>
        public ICollection<AlarmTypeCause> Causes
        {
            get
            {
                if (alarmType == null)
                {
                    // A fresh empty list each time; adding to it has no effect on the alarm type.
                    return new List<AlarmTypeCause>();
                }
                if (!alarmType.SeverityCauses.ContainsKey(instanceSeverity))
                {
                    return new List<AlarmTypeCause>();
                }
                // The type's own collection is returned, so callers that change it change it for
                // every alarm sharing the type.
                return alarmType.SeverityCauses[instanceSeverity];
            }
        }

        /// <summary>
        /// The trip parameters used by a given alarm (could be multiple parameters)
        /// </summary>
        public IEnumerable<string> TripParameterIds
        {
            get => tripParameterIds;
        }
        #endregion

        #region Overridable overrides
        /// <summary>
        /// Update the alarm with the latest information
        /// </summary>
        public abstract void Update();

        /// <summary>
        /// Forwards property changes of the current alarm type
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event Arguments</param>
        private void AlarmTypePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the type's property names as if they were this alarm's own, such as
            // Description.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Raises the trip parameter changed event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event Arguments</param>
        public virtual void TripParameterChanged(object sender, PropertyChangedEventArgs e)
        {
            Update();
            // Update runs before the check, so listeners reading TimeStamp see the newly parsed
            // value; a null PropertyName would throw here.
            if (e.PropertyName.Equals(nameof(ParameterNumeric.ActualValue)))
            {
                OnPropertyChanged(nameof(TimeStamp));
            }
        }
        #endregion

        #region Helper Classes

        /// <summary>
        /// Alarm lookup helper containing a dictionary of alarms with alarm type as a key, that also helps the
        /// automatic lookup process by handling unknown device error codes
        /// </summary>
        protected class AlarmLookupHelper
        {
            private readonly IDictionary<int, AlarmType> AlarmTypeDictionary;

            /// <summary>
            /// Creates a new alarm lookup helper with a given alarm type dictionary
            /// </summary>
            /// <param name="alarmTypeDictionary"></param>
            public AlarmLookupHelper(IDictionary<int, AlarmType> alarmTypeDictionary)
            {
                if (alarmTypeDictionary == null)
                {
                    throw new ArgumentNullException(nameof(alarmTypeDictionary));
                }
                AlarmTypeDictionary = alarmTypeDictionary;
            }

            /// <summary>
            /// Provides lookup based on either alarm type or device error code. For Alarm types this protects
            /// calling code from key not found exceptions
            /// </summary>
            /// <param name="errorCode"></param>
            /// <returns></returns>
            public AlarmType this[int errorCode]
            {
                get
                {
                    if (!AlarmTypeDictionary.TryGetValue(errorCode, out var value))
                    {
                        // Falls back to the unknown type; throws KeyNotFoundException if the
                        // dictionary lacks UnknownDeviceErrorCode.
                        value = AlarmTypeDictionary[UnknownDeviceErrorCode];
                    }
                    return value;
                }
            }

            /// <summary>
            /// Is the alarm a known alarm?
            /// </summary>
            /// <param name="deviceErrorCode"></param>
            /// <returns></returns>
            public bool IsKnownAlarm(int deviceErrorCode)
            {
                // The catch-all code is never counted as known, even though it is in the
                // dictionary.
                return
                    deviceErrorCode != UnknownDeviceErrorCode &&
                    AlarmTypeDictionary.ContainsKey(deviceErrorCode);
            }
        }
        #endregion
    }
}
