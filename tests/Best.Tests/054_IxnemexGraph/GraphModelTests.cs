using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive.Subjects;
using Ixnemex.Core.Models;
using Ixnemex.DataProvider;
using Ixnemex.DataProvider.Model;
using Ixnemex.Graph;
using Ixnemex.Graph.Model;
using Xunit;

namespace Best.Tests.IxnemexGraph
{
    public class GraphModelTests
    {
        [Theory]
        [InlineData(AlarmSeverity.Notification, AlarmIcons.NotificationIconId)]
        [InlineData(AlarmSeverity.Warning, AlarmIcons.WarningIconId)]
        [InlineData(AlarmSeverity.Alarm, AlarmIcons.ExclamationIconId)]
        [InlineData(AlarmSeverity.Severe, "")]
        public void Alarm_ShowsTheIconOfItsSeverity(AlarmSeverity severity, string iconId)
        {
            var graph = new GraphType(Location.TopLeft, new AxisRange(0, 100), AxisScale.Fixed);
            var series = new GraphSeries("Total", LineType.Solid, Color.Black, graph, UnitType.Percentage, "1");

            var alarm = new GraphAlarm("alarm", severity, EventPoint.Popup, Color.Red, series, "2");

            Assert.Equal(iconId, alarm.IconId);
            Assert.Same(series, alarm.TargetGraph);
        }

        [Fact]
        public void Consumer_ReadsEachStoredRangeOnce()
        {
            var start = new DateTime(2024, 1, 1, 10, 0, 0);
            var provider = new FakeProvider();
            var consumer = (ConsumerParameterDataProvider)ConsumerParameterDataProvider.GetConsumer(provider, start);
            var ready = new List<DateRange>();
            consumer.DataReady.Subscribe(ready.Add);

            provider.Last.OnNext(start.AddMinutes(5));
            consumer.GetData(new[] { "T1" });
            provider.Last.OnNext(start.AddMinutes(10));
            consumer.GetData(new[] { "T1" });

            Assert.Equal(new DateRange(start.AddTicks(1), start.AddMinutes(5)), provider.Asked[0]);
            Assert.Equal(new DateRange(start.AddMinutes(5).AddTicks(1), start.AddMinutes(10)), provider.Asked[1]);
            Assert.Equal(start.AddMinutes(10), ready.Last().End);
            consumer.Dispose();
        }

        private class FakeProvider : IParameterDataProvider
        {
            public readonly Subject<DateTime> Last = new Subject<DateTime>();
            public readonly List<DateRange> Asked = new List<DateRange>();

            public IObservable<DateTime> StartingDatePointObserver => Last;
            public IObservable<DateTime> LastDatePointObserver => Last;

            public IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetDataRange(IReadOnlyCollection<string> parameterIds, DateRange window)
            {
                Asked.Add(window);
                return parameterIds.Select(id => (id, (IReadOnlyList<ParameterDataPoint>)new ParameterDataPoint[0])).ToList();
            }

            public IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetDataSince(IReadOnlyCollection<string> parameterIds, DateTime pointInTime) => throw new NotSupportedException();

            public IReadOnlyCollection<(string parameterId, ParameterDataPoint data)> GetLatestData(IReadOnlyCollection<string> parameterIds) => throw new NotSupportedException();
        }
    }
}
