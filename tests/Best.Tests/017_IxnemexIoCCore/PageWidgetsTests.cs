using System.Linq;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Extensions;
using Ixnemex.IoC.Core.Models;
using Ixnemex.IoC.Core.Models.Widgets;
using Ixnemex.PageBuilder.Models.Widgets;
using Xunit;

namespace Best.Tests.IoCCore
{
    public class PageWidgetsTests
    {
        private sealed class TestDevice : IDevice
        {
            public Parameter[] Parameters { get; set; }
            public GenericAlarm[] GenericAlarms { get; set; } = new GenericAlarm[0];
            public int InstanceId => 1;
            public string Id => "1";
            public string Name => "Device";
        }

        [Fact]
        public void Page_widgets_build_from_the_page_models_and_follow_the_parameters()
        {
            var temp = new ParameterNumeric("TEMP", "Temp", null, null, null, null, null, null, 0, 0, false) { ActualValue = 21.5 };
            var run = new ParameterNumeric("RUN", "Run", null, null, null, null, null, null, 0, 0, false) { ActualValue = 1 };
            var device = new TestDevice { Parameters = new Parameter[] { temp, run } };
            WidgetConfiguration config = new GeneralPageBuilder()
                .AddPage("Main", ViewId.None, "CAPTION")
                .AddWidget("temp", "text", "").NotifyOn("TEMP")
                    .WithText().FromParameterValue().Build()
                    .WithVisibility().AddCondition("RUN").Equals(0).ReturnVisible(false).Build()
                    .Build()
                .AddWidget("fan", "icon", "")
                    .WithIconName("fan").AddCondition("RUN").Equals(1).ReturnRotation(90).Build()
                    .Build()
                .Build()
                .Build();

            var page = Assert.Single(config.ToPageWidgets(device));
            var text = Assert.IsType<TextWidget>(page.Widgets[0]);
            var icon = Assert.IsType<IconWidget>(page.Widgets[1]);

            Assert.Equal(temp.ActualValueAsString, text.Text);
            Assert.Equal(("fan", 90f), (icon.IconName, icon.Rotation));
            Assert.True(text.Visible);

            temp.ActualValue = 30;
            run.ActualValue = 0;

            Assert.Equal(temp.ActualValueAsString, text.Text);
            Assert.False(text.Visible);
        }

        [Fact]
        public void A_page_without_background_keeps_its_view_and_caption()
        {
            var device = new TestDevice { Parameters = new Parameter[0] };
            WidgetConfiguration config = new GeneralPageBuilder().AddPage("Main", ViewId.Dashboard, "CAPTION").Build().Build();

            var page = Assert.Single(config.ToPageWidgets(device));

            Assert.Equal((ViewId.Dashboard, "CAPTION"), (page.ViewId, page.CaptionKey));
        }
    }
}
