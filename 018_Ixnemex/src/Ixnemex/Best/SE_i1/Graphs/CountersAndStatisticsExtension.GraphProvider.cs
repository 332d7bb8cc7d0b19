/*
 * Builds the graph provider for the counters and statistics graphs, with fresh objects on every
 * Create call and no state kept between calls. It first builds a localizer from the product
 * configuration's string lookup and four resource managers. It then builds a formatter for hour
 * values and four histogram definitions: one parameter histogram, one percentage histogram and two
 * period histograms. The provider receives these together with the project's source selector and
 * the localizer's Localize method, so text is resolved on the provider's side when it asks for it.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Model;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;

namespace Ixnemex.Best.SE_i1.Graphs
{
    // Extension for the graph of the counters and statistics
    internal class CountersAndStatisticsGraphProviderFactory : ICountersAndStatisticsGraphProviderFactory
    {
        /// <summary>
        /// The projectContext argument is read again later, inside the hour formatter, so that
        /// closure holds onto it for as long as the returned provider keeps the formatter.
        /// </summary>
        public IGraphProvider Create(IProjectContext projectContext)
        {
            // The explicit cast to ILocalizedStringLookup throws InvalidCastException if the
            // product's data provider localizer does not implement that interface.
            var localizer = new Localizer(
                (ILocalizedStringLookup)LelocProductConfigCast.AsLelocProductConfig(projectContext.ProductConfig).DataProvider.Localizer,
                new[]
                {
                    Ixnemex.Best.SE_i1.Properties.Resources.ResourceManager,
                    Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                    Ixnemex.Best.Common.Properties.Resources.ResourceManager,
                    Ixnemex.Best.Graphs.Properties.Resources.ResourceManager
                });

            // The format string is rebuilt and CurrentLanguageId is read on each call, so a
            // language change after Create still shows up. A null value becomes zero hours through
            // GetValueOrDefault, and 1.5 becomes a TimeSpan of 1:30:00 before formatting.
            // string.Format throws FormatException if the joined pieces do not form a valid
            // format.
            Func<double?, string> formatHours = hours => string.Format(
                string.Concat(
                    StringTable.ReadPackedString(6379),
                    localizer.Localize(projectContext.CurrentLanguageId, StringTable.ReadPackedString(6394)),
                    StringTable.ReadPackedString(6403),
                    localizer.Localize(projectContext.CurrentLanguageId, StringTable.ReadPackedString(6422))),
                TimeSpan.FromHours(hours.GetValueOrDefault()));

            // Four buckets: the first two format their values with formatHours, and the last two
            // use the shared nullable-double formatter.
            var runtimeHistogram = new ParameterHistogram(new List<ParameterBucket>()
            {
                new ParameterBucket(StringTable.ReadPackedString(1164), StringTable.ReadPackedString(1187), formatHours),
                new ParameterBucket(StringTable.ReadPackedString(1228), StringTable.ReadPackedString(1259), formatHours),
                new ParameterBucket(StringTable.ReadPackedString(1308), StringTable.ReadPackedString(1337), NullableDoubleFormatterHolder.Formatter),
                new ParameterBucket(StringTable.ReadPackedString(1440), StringTable.ReadPackedString(1475), NullableDoubleFormatterHolder.Formatter)
            });
                
            // Unlike the other histograms, this one takes a leading string before its ten buckets.
            var oilTemperatureHistogram = new PercentageHistogram(
                StringTable.ReadPackedString(1534),
                new List<HistogramBucket>()
                {
                    new HistogramBucket(StringTable.ReadPackedString(1565), StringTable.ReadPackedString(1592)),
                    new HistogramBucket(StringTable.ReadPackedString(1687), StringTable.ReadPackedString(1716)),
                    new HistogramBucket(StringTable.ReadPackedString(1813), StringTable.ReadPackedString(1842)),
                    new HistogramBucket(StringTable.ReadPackedString(1939), StringTable.ReadPackedString(1968)),
                    new HistogramBucket(StringTable.ReadPackedString(2065), StringTable.ReadPackedString(2094)),
                    new HistogramBucket(StringTable.ReadPackedString(2191), StringTable.ReadPackedString(2220)),
                    new HistogramBucket(StringTable.ReadPackedString(2317), StringTable.ReadPackedString(2346)),
                    new HistogramBucket(StringTable.ReadPackedString(2443), StringTable.ReadPackedString(2472)),
                    new HistogramBucket(StringTable.ReadPackedString(2569), StringTable.ReadPackedString(2598)),
                    new HistogramBucket(StringTable.ReadPackedString(2695), StringTable.ReadPackedString(2726))
                });
                
            // Eight buckets in a period histogram.
            var suctionPressureHistogram = new PeriodHistogram(new List<HistogramBucket>()
            {                
                new HistogramBucket(StringTable.ReadPackedString(2825), StringTable.ReadPackedString(2852)),
                new HistogramBucket(StringTable.ReadPackedString(2945), StringTable.ReadPackedString(2972)),
                new HistogramBucket(StringTable.ReadPackedString(3065), StringTable.ReadPackedString(3096)),
                new HistogramBucket(StringTable.ReadPackedString(3193), StringTable.ReadPackedString(3224)),
                new HistogramBucket(StringTable.ReadPackedString(3321), StringTable.ReadPackedString(3352)),
                new HistogramBucket(StringTable.ReadPackedString(3449), StringTable.ReadPackedString(3482)),
                new HistogramBucket(StringTable.ReadPackedString(3581), StringTable.ReadPackedString(3616)),
                new HistogramBucket(StringTable.ReadPackedString(3717), StringTable.ReadPackedString(3746))
            });

            // Six buckets, also in a period histogram.
            var compressorStartsHistogram = new PeriodHistogram(new List<HistogramBucket>()
            {
                new HistogramBucket(StringTable.ReadPackedString(3837), StringTable.ReadPackedString(3862)),
                new HistogramBucket(StringTable.ReadPackedString(3953), StringTable.ReadPackedString(3978)),
                new HistogramBucket(StringTable.ReadPackedString(4069), StringTable.ReadPackedString(4094)),
                new HistogramBucket(StringTable.ReadPackedString(4185), StringTable.ReadPackedString(4214)),
                new HistogramBucket(StringTable.ReadPackedString(4309), StringTable.ReadPackedString(4338)),
                new HistogramBucket(StringTable.ReadPackedString(4433), StringTable.ReadPackedString(4458))
            });

            // Both period histograms have the same type, so swapping the suction-pressure and
            // compressor-starts arguments would still compile and would pair each with the wrong
            // slot. The order must follow the constructor.
            return new Ixnemex.Best.Graphs.Provider.CountersAndStatisticsGraphProvider(
               projectContext.SourceSelector, runtimeHistogram, oilTemperatureHistogram, suctionPressureHistogram, compressorStartsHistogram, localizer.Localize);
        }
    }
}
