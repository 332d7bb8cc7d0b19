using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixnemex.DeviceLog;
using Ixnemex.DeviceLog.Domains;
using Xunit;

namespace Best.Tests.P073_Ixnemex
{
    public class DeviceLogDecoderTests
    {
        private const string Description =
            "<datalog>" +
            "<header title='Info' bits='24'><item title='Version' bits='24' contenttype='text' /></header>" +
            "<record title='Rec'>" +
            "<item title='Kind' bits='8' switch='true'>" +
            "<switch value='4' title='Sample'>" +
            "<timestamp><item title='sec' bits='6'/><item title='min' bits='6'/><item title='hour' bits='5'/>" +
            "<item title='day' bits='5'/><item title='month' bits='4'/><item title='year' bits='6' offset='2000'/></timestamp>" +
            "<item title='Temp' bits='16' factor='0.1' offset='-40' unitid='UNIT_C' />" +
            "<item title='State' bits='8' toggle='0:Off;1:On' />" +
            "</switch>" +
            "<switch value='1' title='Alarm' alarm='1'>" +
            "<timestamp><item title='sec' bits='6'/><item title='min' bits='6'/><item title='hour' bits='5'/>" +
            "<item title='day' bits='5'/><item title='month' bits='4'/><item title='year' bits='6' offset='2000'/></timestamp>" +
            "<item title='Code' bits='8' signed='true' />" +
            "</switch>" +
            "</item>" +
            "</record>" +
            "</datalog>";

        // Fields are packed lowest bit first, one after the other.
        private sealed class BitWriter
        {
            private readonly List<bool> _bits = new List<bool>();

            public BitWriter Put(long value, int bits)
            {
                for (int i = 0; i < bits; i++) _bits.Add(((value >> i) & 1) != 0);
                return this;
            }

            public BitWriter Text(string text)
            {
                foreach (var c in text) Put(c, 8);
                return this;
            }

            public BitWriter Stamp(int year, int month, int day, int hour, int min, int sec) =>
                Put(sec, 6).Put(min, 6).Put(hour, 5).Put(day, 5).Put(month, 4).Put(year - 2000, 6);

            public MemoryStream ToStream()
            {
                var bytes = new byte[(_bits.Count + 7) / 8];
                for (int i = 0; i < _bits.Count; i++) if (_bits[i]) bytes[i / 8] |= (byte)(1 << (i % 8));
                return new MemoryStream(bytes);
            }
        }

        private static Log Decode(BitWriter writer, List<string> errors)
        {
            var decoder = new Decoder(Description, null) { ThrowExceptions = false, ErrorCallback = e => errors.Add(e.Message) };
            return decoder.Decode(writer.ToStream());
        }

        [Fact]
        public void RecordStreamIsDecodedIntoTypedTimestampedValues()
        {
            var errors = new List<string>();
            var writer = new BitWriter().Text("V12")
                .Put(4, 8).Stamp(2024, 5, 17, 13, 45, 30).Put(655, 16).Put(1, 8)
                .Put(1, 8).Stamp(2024, 5, 17, 14, 0, 0).Put(256 - 42, 8);

            var log = Decode(writer, errors);

            Assert.Empty(errors);
            Assert.Equal("V12", log.Headers.Single().Items.Single().ValueAsString);
            Assert.Equal(2, log.Records.Length);

            var sample = log.Records[0];
            Assert.Equal(RecordType.Data, sample.Type);
            Assert.Equal(new System.DateTime(2024, 5, 17, 13, 45, 30), sample.TimeStamp);
            Assert.Equal(25.5, sample.GetItemByTitle("Temp").ValueAsDouble, 6);
            Assert.Equal("On", sample.GetItemByTitle("State").ValueAsString);

            var alarm = log.Records[1];
            Assert.Equal(RecordType.Alarm, alarm.Type);
            Assert.Equal(-42, alarm.GetItemByTitle("Code").ValueAsDouble);
            Assert.Contains(log.Columns, c => c.Title == "Temp");
        }

        [Fact]
        public void ColumnsUnderASwitchTakeThatSwitchsRecordType()
        {
            var log = Decode(new BitWriter().Text("V12"), new List<string>());

            Assert.Equal(new[] { "Kind", "Temp", "State", "Code" }, log.Columns.Select(c => c.Title));
            Assert.Equal(RecordType.Data, log.Columns.Single(c => c.Title == "Temp").Type);
            Assert.Equal(RecordType.Alarm, log.Columns.Single(c => c.Title == "Code").Type);
        }

        [Fact]
        public void RecordWithImpossibleTimestampIsReportedAndDropped()
        {
            var errors = new List<string>();
            var writer = new BitWriter().Text("V12")
                .Put(1, 8).Stamp(2024, 13, 1, 0, 0, 0).Put(7, 8)
                .Put(1, 8).Stamp(2024, 1, 2, 3, 4, 5).Put(8, 8);

            var log = Decode(writer, errors);

            Assert.Single(errors);
            Assert.Equal(8, log.Records.Single().GetItemByTitle("Code").ValueAsDouble);
        }

        [Fact]
        public void DecodeAsyncReportsEachRecordAndCompletes()
        {
            var errors = new List<string>();
            var records = new List<Ixnemex.DeviceLog.Domains.Record>();
            var completed = new System.Threading.ManualResetEventSlim();
            var decoder = new Decoder(Description, null) { ThrowExceptions = false, ErrorCallback = e => errors.Add(e.Message) };
            decoder.DecodeProgressChanged += (o, e) => records.Add(e.NextRecord);
            decoder.DecodeCompleted += (o, e) => completed.Set();
            var writer = new BitWriter().Text("V12")
                .Put(4, 8).Stamp(2024, 5, 17, 13, 45, 30).Put(655, 16).Put(1, 8)
                .Put(1, 8).Stamp(2024, 5, 17, 14, 0, 0).Put(256 - 42, 8);

            var task = System.Threading.Tasks.Task.Run(() => decoder.DecodeAsync(writer.ToStream()));

            Assert.True(task.Wait(10000) && completed.Wait(10000));
            Assert.Empty(errors);
            Assert.Equal(2, records.Count);
        }

        private const string StampItems =
            "<timestamp><item title='sec' bits='6'/><item title='min' bits='6'/><item title='hour' bits='5'/>" +
            "<item title='day' bits='5'/><item title='month' bits='4'/><item title='year' bits='6' offset='2000'/></timestamp>";

        [Fact]
        public void SignedItemOf32BitsWithTopBitSetIsNegative()
        {
            var errors = new List<string>();
            var decoder = new Decoder(
                "<datalog><header title='Info' bits='24'><item title='Version' bits='24' contenttype='text' /></header>" +
                "<record title='Rec'><item title='Kind' bits='8' switch='true'><switch value='4' title='Sample'>" + StampItems +
                "<item title='Count' bits='32' signed='true' /></switch></item></record></datalog>", null)
            { ThrowExceptions = false, ErrorCallback = e => errors.Add(e.Message) };
            var writer = new BitWriter().Text("V12").Put(4, 8).Stamp(2024, 5, 17, 13, 45, 30).Put(0x100000000L - 42, 32);

            var log = decoder.Decode(writer.ToStream());

            Assert.Empty(errors);
            Assert.Equal(-42, log.Records.Single().GetItemByTitle("Count").ValueAsDouble);
        }

        [Fact]
        public void CsvColumnRowNamesTraceColumnsThatDataRowsFill()
        {
            var errors = new List<string>();
            var decoder = new Decoder(
                "<datalog><header title='Info' bits='24'><item title='Version' bits='24' contenttype='text' /></header>" +
                "<record title='Rec'><item title='Kind' bits='8' switch='true' hidden='true'>" +
                "<switch value='2' title='Trace' trace='1'>" + StampItems + "<item title='Delta' bits='8' /></switch>" +
                "<switch value='4' title='Sample'>" + StampItems + "<item title='Temp' bits='8' /></switch>" +
                "</item></record></datalog>", null)
            { ThrowExceptions = false, ErrorCallback = e => errors.Add(e.Message) };
            var writer = new BitWriter().Text("V12")
                .Put(4, 8).Stamp(2024, 5, 17, 13, 45, 30).Put(21, 8)
                .Put(2, 8).Stamp(2024, 5, 17, 13, 45, 31).Put(7, 8);
            var log = decoder.Decode(writer.ToStream());
            var fileName = Path.GetTempFileName();

            try
            {
                Assert.True(Ixnemex.DeviceLog.Utilities.Export.WriteToCsv(fileName, null, null, log.Columns, log.Records));
                var lines = File.ReadAllLines(fileName);

                Assert.Empty(errors);
                Assert.Equal(new[] { "Delta", "Temp" }, lines[0].Split(';').Skip(1));
                Assert.Equal(new[] { "", "21" }, lines[1].Split(';').Skip(1));
                Assert.Equal(new[] { "7", "" }, lines[2].Split(';').Skip(1));
            }
            finally
            {
                File.Delete(fileName);
            }
        }
    }
}
