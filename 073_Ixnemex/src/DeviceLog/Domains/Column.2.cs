/*
 * Describes one column of a decoded log: its title, record type, unit resource key, hidden flag
 * and parameter id, all fixed by the internal constructor.
 */
using System;
using System.Text;

namespace Ixnemex.Devicelog.Domains
{
    [Serializable]
    public class Column
    {
        private const int Version = 1;  // The class version.

        public RecordType Type { get; private set; }

        public string Title { get; private set; }

        public bool Defined { get; private set; }

        /// <summary>
        /// Looks the unit up in the shared resources by UnitId; a null id is looked up as an empty
        /// key, and a missing entry yields an empty string, never null.
        /// </summary>
        public string Unit { get { return Common.Properties.Resources.ResourceManager.GetString(UnitId ?? "") ?? ""; } }

        public string UnitId { get; internal set; }

        public bool HasUnit { get { return !string.IsNullOrEmpty(Unit); } }

        public bool IsHidden { get; }

        public string ParameterId { get; }

        internal Column(string title, string unitId, RecordType type, bool isHidden, bool defined, string parameterId)
        {
            Type = type;
            IsHidden = isHidden;
            Title = title;
            UnitId = unitId;
            Defined = defined;
            ParameterId = parameterId;
        }

        /// <summary>
        /// Formats as the title alone, or as the title followed by the unit in square brackets when
        /// the unit text is non-empty.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append(Title);
            if (HasUnit)
            {
                sb.Append(" [");
                sb.Append(Unit);
                sb.Append("]");
            }
            return sb.ToString();
        }
    }
}
