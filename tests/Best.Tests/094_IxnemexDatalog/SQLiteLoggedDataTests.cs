using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Ixnemex.Datalog;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace Best.Tests.P094_IxnemexDatalog
{
    public class SQLiteLoggedDataTests
    {
        [Fact]
        public void HeaderValuesReadBackAsWrittenUnderACommaDecimalCulture()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sqlite");
            var info = new Dictionary<string, string> { { "Site", "Hall 2" } };
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                using (var written = new SQLiteLoggedData(NullLogger.Instance))
                {
                    written.Open(path);
                    written.SetHeaderInfo("Scale", 3.25);
                    written.SetHeaderInfo("Info", info);
                }

                using (var read = new SQLiteLoggedData(NullLogger.Instance))
                {
                    read.Open(path);
                    Assert.Equal(3.25, read.HeaderInfos["Scale"]);
                    Assert.Equal(info, read.HeaderInfos["Info"]);
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                File.Delete(path);
            }
        }

        [Fact]
        public void LoggedBatchWidensTheWindowFromItsEarliestToItsLatestTime()
        {
            var t0 = new DateTime(2024, 5, 17, 13, 0, 0);
            using (var data = new SQLiteLoggedData(NullLogger.Instance))
            {
                data.LogValues(new[] { ("Temp", (object)21.5, t0.AddSeconds(10), LoggedValueType.Data), ("Temp", (object)21.0, t0, LoggedValueType.Data), ("Temp", (object)21.2, t0.AddSeconds(5), LoggedValueType.Data) });
                data.LogValues(Array.Empty<(string, object, DateTime, LoggedValueType)>());

                Assert.Equal(t0, data.WindowStartTime);
                Assert.Equal(t0.AddSeconds(10), data.WindowEndTime);
            }
        }
    }
}
