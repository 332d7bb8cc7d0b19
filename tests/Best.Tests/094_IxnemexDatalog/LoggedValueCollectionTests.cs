using System;
using Ixnemex.Datalog;
using Xunit;

namespace Best.Tests.P094_IxnemexDatalog
{
    public class LoggedValueCollectionTests
    {
        private static readonly DateTime Ten = new DateTime(2024, 5, 17, 10, 0, 0);

        [Fact]
        public void HousekeepingKeepsTheTimeOfAChannelThatStartsAfterTheCut()
        {
            // Four values over a capacity of three: the cut moves the start to 10:30.
            var log = new MemoryLoggedData(3, 1);
            log.LogValue("Temp", 5.0, Ten);
            log.LogValue("Door", 1.0, Ten.AddHours(5));
            log.LogValue("Temp", 6.0, Ten.AddHours(9));
            log.LogValue("Temp", 7.0, Ten.AddHours(10));

            Assert.Equal(Ten.AddMinutes(30), log.Channels["Temp"][0].Time);
            Assert.Equal(Ten.AddHours(5), log.Channels["Door"][0].Time);
        }

        [Fact]
        public void BeforeAChannelsFirstValueOnlyTheOrFirstLookupGivesIt()
        {
            var log = new MemoryLoggedData(0, 1);
            log.LogValue("Temp", 5.0, Ten);
            log.LogValue("Door", 1.0, Ten.AddHours(5));

            Assert.Null(log.GetValueAtTime("Door", Ten.AddHours(2)));
            Assert.Null(log.GetValuesAtTime(Ten.AddHours(2))["Door"]);
            Assert.Equal(5.0, log.GetValueAtTime("Temp", Ten.AddHours(2)));
            Assert.Equal(1.0, log.GetValueAtTimeOrFirst("Door", Ten.AddHours(2)));
        }
    }
}
