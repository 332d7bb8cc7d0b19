using System;
using System.Linq;
using System.Text;

using Ixnemex.Common.Properties;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class Column
    {
        internal Column(string title, string unitId, RecordType type, bool isHidden, bool defined, string parameterId)
        {
            this.Type = type;
            this.IsHidden = isHidden;
            this.Title = title;
            this.UnitId = unitId;
            this.Defined = defined;
            this.ParameterId = parameterId;
        }
        /// <summary>
        /// The kind of Columns this instance holds data for
        /// </summary>
        public RecordType Type { get; private set; }

        /// <summary>
        /// The title of the column
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Informs, whether the column is defined or not. This is used when combining
        /// multiple columns to infer the appropriate type for the result.
        /// </summary>
        public bool Defined { get; private set; }

        /// <summary>
        /// postfix tag that needs to be attached when being displayed (Kg, Hz, Deg)
        /// </summary>
        public string Unit => Ixnemex.Common.Properties.Resources.ResourceManager.GetString(UnitId ?? "") ?? "";

        /// <summary>
        /// The id of the unit string. This is mainly used, it the unit has been derived
        /// from the unit using data from the formula.
        /// </summary>
        public string UnitId { get; internal set; }

        /// <summary>
        /// Informs whether a unit is associated with this <see cref="Column"/>
        /// </summary>
        public bool HasUnit => !string.IsNullOrEmpty(Unit);

        /// <summary>
        /// Inform whether the Column is visible or not. There's not possibility
        /// to show the column outside of code
        /// </summary>
        public bool IsHidden { get; }

        public string ParameterId { get; }

        /// <summary>
        /// Builds "Title [Unit]" when a unit text resolves. For example, title "Speed" with unit
        /// "Hz" gives "Speed [Hz]". Without a unit, only the title is returned.
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append(Title);

            // HasUnit checks the resolved resource text, not UnitId. A UnitId with no matching
            // resource string therefore adds no brackets.
            if (HasUnit)
            {
                result.Append(" [");
                result.Append(Unit);
                result.Append("]");
            }

            return result.ToString();
        }
    }
}
