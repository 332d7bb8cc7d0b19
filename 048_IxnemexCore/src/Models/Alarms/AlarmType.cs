using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// An alarm type of a device: its number, device error code, severities with their causes,
    /// texts, categories and allowed resets.
    /// </summary>
    public class AlarmType : INotifyPropertyChanged
    {
        private string description;
        private string detailDescription;

        public AlarmType(int alarmTypeId, int deviceErrorCode, bool isAlarm, Dictionary<AlarmSeverity, List<AlarmTypeCause>> severityCauses,
            string description, string detailDescription, Dictionary<AlarmSeverity, AlarmResetType[]> resetTypes = null)
            : this(alarmTypeId, deviceErrorCode, isAlarm, Enumerable.Empty<AlarmCategory>(), severityCauses, description, detailDescription, resetTypes)
        {
        }

        public AlarmType(int alarmTypeId, int deviceErrorCode, bool isAlarm, IEnumerable<AlarmCategory> alarmCategories,
            Dictionary<AlarmSeverity, List<AlarmTypeCause>> severityCauses, string description, string detailDescription,
            Dictionary<AlarmSeverity, AlarmResetType[]> resetTypes = null)
        {
            AlarmTypeId = alarmTypeId;
            DeviceErrorCode = deviceErrorCode;
            IsAlarm = isAlarm;
            AlarmCategories = (alarmCategories ?? Enumerable.Empty<AlarmCategory>()).ToList();
            SeverityCauses = severityCauses ?? new Dictionary<AlarmSeverity, List<AlarmTypeCause>>();
            this.description = description;
            this.detailDescription = detailDescription;
            ResetTypes = resetTypes ?? new Dictionary<AlarmSeverity, AlarmResetType[]>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The alarm type number as text.
        /// </summary>
        public string Id
        {
            get => _id ?? AlarmTypeId.ToString();
            set
            {
                if (_id != value)
                {
                    _id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Id)));
                }
            }
        }

        private string _id;

        public int AlarmTypeId { get; }

        public int DeviceErrorCode { get; }

        public bool IsAlarm { get; }

        public IReadOnlyList<AlarmCategory> AlarmCategories { get; }

        public Dictionary<AlarmSeverity, List<AlarmTypeCause>> SeverityCauses { get; }

        /// <summary>Tells listeners that the causes and their diagnostics steps were reloaded.</summary>
        public void NotifyCausesAndDiagnosticsStepsChanged() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeverityCauses)));

        public IDictionary<AlarmSeverity, AlarmResetType[]> ResetTypes { get; }

        /// <summary>
        /// The severities the type can occur with, in the order they were given.
        /// </summary>
        public IEnumerable<AlarmSeverity> AlarmSeverities => SeverityCauses.Keys;

        /// <summary>
        /// The first severity given for the type; None when it has none.
        /// </summary>
        public AlarmSeverity DefaultSeverity => SeverityCauses.Keys.Cast<AlarmSeverity?>().FirstOrDefault() ?? AlarmSeverity.None;

        public string Description
        {
            get => description;
            set
            {
                if (value != description)
                {
                    description = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Description)));
                }
            }
        }

        public string DetailDescription
        {
            get => detailDescription;
            set
            {
                if (value != detailDescription)
                {
                    detailDescription = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DetailDescription)));
                }
            }
        }

        public override string ToString() => $"{AlarmTypeId}: {Description}";
    }
}
