using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Xunit;

namespace Best.Tests.P094_IxnemexDatalog
{
    public class DatalogExportTests
    {
        private sealed class ReadableExcept : LoggedDataCsvExport.IRegisterAccessInfoProvider
        {
            private readonly string _hidden;
            public ReadableExcept(string hidden) { _hidden = hidden; }
            public bool IsRegisterUserReadAccessible(string registerId) => registerId != _hidden;
        }

        private static readonly DateTime T0 = new DateTime(2024, 5, 17, 13, 0, 0);

        private static MemoryLoggedData Logged()
        {
            var data = new MemoryLoggedData(1000, 0);
            data.LogValue("Temp", 21.5, T0, LoggedValueType.Data);
            data.LogValue("Pressure", 3.25, T0, LoggedValueType.Data);
            data.LogValue("Temp", 22.0, T0.AddSeconds(10), LoggedValueType.Data);
            data.LogValue("Secret", 1.0, T0.AddSeconds(10), LoggedValueType.Data);
            return data;
        }

        [Fact]
        public void DatalogIsExportedAsCsvWithOneRowPerTimeAndOnlyReadableChannels()
        {
            var datalog = new SimpleDatalog(DatalogSource.Devicelog, Logged());
            var writer = new StringWriter();

            var exported = datalog.CsvExport(writer, null, id => id == "Temp" ? "Temperature" : id,
                ImmutableDictionary<string, string>.Empty, new ReadableExcept("Secret")).Result;

            Assert.True(exported);
            var lines = writer.ToString().TrimEnd().Split(Environment.NewLine);
            Assert.Equal("Tid;Temperature;Pressure", lines[0]);
            Assert.Equal("2024-05-17 13:00:00;21.5;3.25", lines[1]);
            Assert.Equal("2024-05-17 13:00:10;22;", lines[2]);
            Assert.Equal(3, lines.Length);
        }

        [Fact]
        public void FullUpdateReplaysTheLogInTimeOrderBetweenStartAndStop()
        {
            var datalog = new SimpleDatalog(DatalogSource.Devicelog, Logged());
            var updates = new List<DatalogUpdate>();

            datalog.RequestFullUpdateAsync(updates.Add, name => name != "Secret").Wait();

            Assert.Equal(new[] { DatalogUpdateMode.Start, DatalogUpdateMode.Data, DatalogUpdateMode.Data, DatalogUpdateMode.Stop },
                updates.ConvertAll(u => u.UpdateMode));
            Assert.Equal(T0, updates[1].UpdateInfo.WindowCursor);
            Assert.Equal(2, updates[1].UpdateInfo.UpdatedValues.Count);
            Assert.Equal(22.0, updates[2].UpdateInfo.UpdatedValues["Temp"].Value);
            Assert.False(updates[2].UpdateInfo.UpdatedValues.ContainsKey("Secret"));
        }
    }
}
