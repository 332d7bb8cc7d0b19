using System;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Datalog.Csv
{
    public partial class LoggedDataCsvExport
    {
        private const string Separator = ";";

        /// <summary>
        /// Writes the logged data as CSV: a header row with the time column and the display name
        /// of each channel the user may read, then one row per logged time in time order. A
        /// channel without a value at that time leaves its field empty; numbers are converted to
        /// the user's unit where the channel has one.
        /// </summary>
        public bool SerializeToStream(TextWriter writer, UnitConverter unitConverter, Func<string, string> idToDisplayNameFunc,
            ImmutableDictionary<string, string> nameToUnitDictionary)
        {
            var channels = _loggedData.Channels
                .Where(channel => _registerAccessInfoProvider.IsRegisterUserReadAccessible(channel.Key))
                .Select(channel => new NamedEnumerator<LoggedValue>(channel.Key, channel.Value.GetEnumerator()))
                .ToList();

            writer.Write(CSVHeader);
            foreach (var channel in channels)
            {
                writer.Write(Separator);
                writer.Write(idToDisplayNameFunc?.Invoke(channel.Name) ?? channel.Name);
            }
            writer.WriteLine();

            while (channels.Any(channel => channel.HasCurrent))
            {
                var time = channels.Where(channel => channel.HasCurrent).Min(channel => channel.Enumerator.Current.Time);
                writer.Write(time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                foreach (var channel in channels)
                {
                    writer.Write(Separator);
                    if (channel.HasCurrent && channel.Enumerator.Current.Time == time)
                    {
                        var value = channel.Enumerator.Current.Value;
                        if (unitConverter != null && nameToUnitDictionary != null && nameToUnitDictionary.TryGetValue(channel.Name, out var unitId))
                        {
                            value = value.ConvertValueFromUnit(unitConverter, unitId);
                        }
                        writer.Write(Convert.ToString(value, CultureInfo.InvariantCulture));
                        channel.HasCurrent = channel.Enumerator.MoveNext();
                    }
                }
                writer.WriteLine();
            }

            writer.Flush();
            return true;
        }
    }
}
