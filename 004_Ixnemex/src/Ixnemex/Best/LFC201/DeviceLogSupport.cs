using System.Globalization;
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// A record item read as a number or as text (the device log processor's view of an item).
    /// </summary>
    internal sealed class ValueInfoTextAdapter
    {
        private readonly RecordItem item;

        public ValueInfoTextAdapter(RecordItem item)
        {
            this.item = item;
        }

        public double ValueNumeric => item.ValueAsDouble;

        public override string ToString()
        {
            return item.ValueAsString ?? item.ValueAsDouble.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Texts of the set/clear marker the LFC201 device log writes as the last item of an alarm record.
    /// </summary>
    internal static class KnownParameters
    {
        internal const string SetActive = "Set";
        internal const string ClearActive = "Clear";
    }
}
