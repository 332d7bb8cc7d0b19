using System;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class RecordItem : ValueItem
    {
        /// <summary>
        /// ValueAsString is stored as given and is not derived from value, so the two can differ.
        /// </summary>
        public RecordItem(double value, string valueAsString, string title, bool isHidden = false, string displayName = null, string unitId = null) : base(value, valueAsString, title)
        {
            IsHidden = isHidden;
            DisplayName = displayName;
            UnitId = unitId;
        }

        /// <summary>
        /// No value is set here, so ValueAsString stays null and ValueAsDouble stays 0.
        /// </summary>
        public RecordItem(string title, bool isHidden = false, string displayName = null, string unitId = null) : base(title)
        {
            IsHidden = isHidden;
            DisplayName = displayName;
            UnitId = unitId;
        }

        public RecordItem(string value, string title, bool isHidden = false, string displayName = null, string unitId = null) : base(value, title)
        {
            IsHidden = isHidden;
            DisplayName = displayName;
            UnitId = unitId;
        }

        public bool IsHidden { get; }

        public string DisplayName { get; }

        public string UnitId { get; }

        /// <summary>
        /// Creates a <see cref="RecordItem"/> without a value, to represent an item which could
        /// not be parsed. It is used, when decoding device logs, when version lacks
        /// important <see cref="Header"/>'s.
        /// </summary>
        /// <param name="title">The title of the unknown <see cref="RecordItem"/></param>
        /// <param name="isHidden">Whether this type has the hidden data type.</param>
        public static RecordItem Unknown(string title, bool isHidden)
        {
            // Passes null as displayName and leaves unitId null. Because ValueAsString stays null,
            // ToString on the result returns the text of 0.
            return new RecordItem(title, isHidden, null);
        }
    }
}
