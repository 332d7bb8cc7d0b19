using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Best.Tests.teldetorServices;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;
using teldetor.Services;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class AlarmsViewModelTests
    {
        private static Alarm NewAlarm(string parameterId)
            => new IxnemexAlarmIndexed(new ParameterText(parameterId, parameterId, null, null, null, 0, 0, true), new Dictionary<int, AlarmType>());

        [Fact]
        public void AlarmListCountsTheActiveAlarms_AndReportsTheRowThatChanged()
        {
            using (var host = new TeldetorHost())
            {
                var device = new teldetor.Services.IxnemexDevice(null, host.Factory, ProductBinder.Create()) { NativeDevice = "demo", LogicDevice = new LogicDevice() };
                var first = NewAlarm("A1");
                var second = NewAlarm("A2");
                var groups = ImmutableList.Create(new AlarmGroup("COMPRESSOR", () => "Compressor", new[] { first, second }));
                var alarms = new AlarmsViewModel(new RxMasterDetailWidget.MasterDetailItem("ic_alarm", "ALARMS", new RxAlarmDetailsWidget(groups)), null, device);
                first.IsActive = true;
                var changedRows = new List<int>();
                alarms.WhenItemChanged.Subscribe(changedRows.Add);

                second.IsActive = true;

                Assert.Equal(2, alarms.ItemsCount);
                Assert.Equal(2, alarms.ActiveAlarmsCount);
                Assert.Contains(1, changedRows);
            }
        }
    }
}
