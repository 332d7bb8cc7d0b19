/*
 * Represents one alarm instance, identified through the ModelId base. IsActive, InstanceSeverity
 * and TimeStamp call OnPropertyChanged only when the new value differs from the stored one, so
 * listeners hear only real changes. AlarmTypeId, AlarmId, DeviceId and DisplayAlarm are assigned
 * silently. GetId builds an id string from a device id and an index.
 */
using System;
using Ixnemex.Core.Models;

namespace Ixnemex.Cloud.Core.Models
{
    public class GenericAlarm : ModelId
    {
        #region Fields
        private bool _IsActive;
        private AlarmSeverity _InstanceSeverity;
        private int? _AlarmTypeId = null;
        private DateTime _TimeStamp;
        private string _AlarmId;
        private string _DeviceId;
        private string _DisplayAlarm;
        #endregion

        /// <summary>
        /// Passes string.Empty for both base arguments, so the instance starts with an empty id.
        /// </summary>
        public GenericAlarm() : base(string.Empty, string.Empty)
        {
        }

        public GenericAlarm(string id) : base(id, string.Empty)
        {
        }

        #region Props
        public bool IsActive
        {
            get => _IsActive;
            set
            {
                // Comparing first means assigning the current value raises no notification.
                if (_IsActive != value)
                {
                    _IsActive = value;
                    OnPropertyChanged(nameof(IsActive));
                }
            }
        }
        public AlarmSeverity InstanceSeverity
        {
            get => _InstanceSeverity;
            set
            {
                if (_InstanceSeverity != value)
                {
                    _InstanceSeverity = value;
                    OnPropertyChanged(nameof(InstanceSeverity));
                }
            }
        }
        public int? AlarmTypeId
        {
            get => _AlarmTypeId;
            // Unlike IsActive, assigning here raises no OnPropertyChanged, so bound listeners are
            // not told of the change; the same holds for AlarmId, DeviceId and DisplayAlarm.
            set
            {
                _AlarmTypeId = value;
            }
        }
        public DateTime TimeStamp
        {
            get => _TimeStamp;
            set
            {
                if (_TimeStamp != value)
                {
                    _TimeStamp = value;
                    OnPropertyChanged(nameof(TimeStamp));
                }
            }
        }
        public string AlarmId
        {
            get => _AlarmId;
            set => _AlarmId = value;
        }
        public string DeviceId
        {
            get => _DeviceId;
            set => _DeviceId = value;
        }
        public string DisplayAlarm
        {
            get => _DisplayAlarm;
            set => _DisplayAlarm = value;
        }
        #endregion

        /// <summary>
        /// Joins the two with a dot: GetId("dev7", 3) returns "dev7.3", and a null deviceId gives
        /// ".3" because string.Format writes null as empty.
        /// </summary>
        public static string GetId(string deviceId, int index)
        {
            return string.Format("{0}.{1}", deviceId, index);
        }
    }
}
