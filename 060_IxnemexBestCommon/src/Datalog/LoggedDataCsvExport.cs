/*
 * Writes logged data series as a semicolon-separated table to a TextWriter, keeping only series
 * the access provider reports as user-readable. A header row lists each series' display name,
 * followed by a bracketed unit string when a unit mapping and a preferred unit are found. Data
 * rows merge the series' enumerators in time order: each row takes the earliest pending timestamp,
 * fills the cells of series positioned at that time, and leaves the other cells empty. Any
 * exception after the writer check is caught and reported as false.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Common.Datalog
{
	public class LoggedDataCsvExport
	{
		private readonly LoggedData loggedData;
		private readonly IRegisterAccessInfoProvider registerAccessInfoProvider;

		public LoggedDataCsvExport(LoggedData loggedData, IRegisterAccessInfoProvider registerAccessInfoProvider)
		{
			if (loggedData == null)
			{
				throw new ArgumentNullException(nameof(loggedData));
			}

			if (registerAccessInfoProvider == null)
			{
				throw new ArgumentNullException(nameof(registerAccessInfoProvider));
			}

			this.loggedData = loggedData;
			this.registerAccessInfoProvider = registerAccessInfoProvider;
		}

		public bool SerializeToStream(TextWriter writer, UnitConverter unitConverter = null, Func<string, string> columnNameToDisplayName = null, ImmutableDictionary<string, string> nameToUnitDictionary = null)
		{
			if (writer == null)
			{
				throw new NullReferenceException(nameof(writer));
			}
            try
			{ 
                // Each wrapper reads its first element on construction, so HasCurrent already
                // tells whether the series has any value.
                var activeSeries = loggedData.AllSeries.Where(pair => registerAccessInfoProvider.IsRegisterUserReadAccessible(pair.Key)).Select(pair => new EnumeratorWithName<LoggedValue>(pair.Key, pair.Value.GetEnumerator())).ToArray();

				// With no readable series nothing is written, not even the header, and the call
				// still counts as a success.
				if (!activeSeries.Any())
				{
					return true;
				}

				writer.Write("Device Name;");

				var columnConverter = columnNameToDisplayName ?? (name => name);

				foreach (var series in activeSeries)
				{
					string column = columnConverter(series.Name);

					writer.Write(column ?? "");

					/*
					 * If a unit mapping has been provided - try to map the series name into a known unit (4391). If we find
					 * and can convert to a known (user selected) unit we proceed by writing it to the file to make the CSV
					 * file more readable/understandable.
					 */
					ConvertibleUnit? unit = (nameToUnitDictionary?.GetValueOrDefault(series.Name) ?? nameToUnitDictionary?.GetValueOrDefault(columnConverter(series.Name))).ParseUnit();

					// The unit is looked up by raw series name first, then by display name.
					if (unit.HasValue)
					{
						var convertedUnit = unitConverter?.GetPreferredUnit(unit.Value.GetAttribute().SupportedUnitScope);

						if (convertedUnit.HasValue)
						{
							// The header shows the preferred unit rather than the base unit,
							// matching the values converted below.
							unit = unitConverter.ConvertFromBaseUnit(unit.Value, convertedUnit.Value);

							var unitBinding = unit.Value.GetAttribute<UnitBindingAttribute>()?.UnitString;

							if (unitBinding != null)
							{
								writer.Write(CultureInfo.InvariantCulture.Format("[{0}]", unitBinding));
							}
						}
					}

					writer.Write(";");
				}

				writer.WriteLine();

				// The loop ends once every series' enumerator is exhausted.
				while (activeSeries.Any(x => x.HasCurrent))
				{
					// Example: if A has values at 10:00 and 10:05 and B only at 10:05, the first
					// row is 10:00 with B's cell empty, and the second row is 10:05 with both
					// filled.
					DateTime time = activeSeries.Where(x => x.HasCurrent).Min(x => x.Enumerator.Current.Time);

					var values = activeSeries.Where(x => x.HasCurrent).Where(x => x.Enumerator.Current.Time == time).Select(x => new { x.Name, x.Enumerator.Current.Value }).ToList();

					writer.Write("{0};", time);

					foreach (var series in activeSeries)
					{
						// A series with no value at this time yields null, which leaves an empty
						// cell. Values use the same unit lookup as the header and the current
						// thread culture.
						string val = values.Where(x => x.Name == series.Name)
						                   .Select(x => new { x.Value, Unit = nameToUnitDictionary?.GetValueOrDefault(x.Name) ?? nameToUnitDictionary?.GetValueOrDefault(columnConverter(x.Name)) })
						                   .Select(x => x.Value.ConvertToPreferredUnit(unitConverter, x.Unit))
						                   .FirstOrDefault()
						                   ?.Format(Thread.CurrentThread.CurrentCulture);
						writer.Write("{0};", val);
					}

					writer.WriteLine();

					// Only series that supplied a value are advanced, so the others keep their
					// pending element for a later row.
					foreach (var seq in activeSeries.Where(x => values.Any(v => v.Name == x.Name)))
					{
						if (!seq.Enumerator.MoveNext())
						{
							seq.HasCurrent = false;
						}
					}
				}

				return true;
            }
			catch
			{ }

			return false;
		}

		public interface IRegisterAccessInfoProvider
		{
			bool IsRegisterUserReadAccessible(string registerId);
		}

		private class EnumeratorWithName<T>
		{
			public EnumeratorWithName(string name, IEnumerator<T> enumerator)
			{
				if (name == null)
				{
					throw new ArgumentNullException(nameof(name));
				}
				
				if (enumerator == null)
					throw new ArgumentNullException(nameof(enumerator));

				Name = name;
				Enumerator = enumerator;
				// Current is valid only while HasCurrent is true.
				HasCurrent = enumerator.MoveNext();
			}

			public string Name { get; }
			public IEnumerator<T> Enumerator { get; }
			public bool HasCurrent { get; set; }
		}
	}
}
