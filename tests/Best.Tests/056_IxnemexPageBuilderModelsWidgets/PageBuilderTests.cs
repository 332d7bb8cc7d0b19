using System;
using System.IO;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using ProtoBuf;
using Xunit;

namespace Best.Tests.PageBuilder
{
    public class PageBuilderTests
    {
        [Fact]
        public void Page_with_widgets_builds_the_item_tree_and_round_trips_through_protobuf()
        {
            WidgetConfiguration config = new GeneralPageBuilder()
                .AddPage("Main", ViewId.None, "CAPTION")
                .AddWidget("w1", "text", "")
                .NotifyOn("TEMP")
                .WithText().FromParameterValue().Build()
                .WithAction(Ixnemex.PageBuilder.Models.Widgets.Action.Up).SetParameter("MODE", 1.0).Build()
                .Build()
                .AddWidget("w2", "icon", "")
                .WithIconName("fan").AddCondition("RUN").Equals(1).ReturnRotation(90).Build()
                .Build()
                .Build()
                .Build();

            var page = Assert.IsType<PageMeta>(Assert.Single(config.ItemMetas));
            Assert.Equal("None", page.ViewId);
            Assert.Equal(new[] { "w1", "w2" }, page.ItemMetas.Select(m => m.Name));
            Assert.Contains("TEMP", page.ParamsReferenced());

            WidgetConfiguration copy;
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, config);
                stream.Position = 0;
                copy = Serializer.Deserialize<WidgetConfiguration>(stream);
            }
            var copiedPage = Assert.IsType<PageMeta>(Assert.Single(copy.ItemMetas));
            var icon = Assert.IsType<ImageMeta>(copiedPage.ItemMetas[1].ItemMetas.Single());
            Assert.Equal("fan", icon.ImageName);
            Assert.Equal(90f, Assert.IsType<ConditionMetaRotation>(Assert.Single(icon.Conditions)).Rotation);
            var action = copiedPage.ItemMetas[0].ItemMetas.OfType<ActionMeta>().Single();
            Assert.Equal(1.0, (double)action.ParameterChanges.Single().Item2);
        }

        [Fact]
        public void Widget_needs_a_visible_part_and_a_background_image_counts_as_one()
        {
            var page = new GeneralPageBuilder().AddPage("P", ViewId.None);
            Assert.Throws<ArgumentException>(() => page.AddWidget("w", "text", "").WithVisibility().Build().Build());
            Assert.Throws<ArgumentException>(() => page.AddWidget("w", "text", "").WithBackgroundImage().Build());

            page.AddWidget("bg", "icon", "").WithBackgroundImage("sky").Build().Build();
        }

        [Fact]
        public void Condition_metas_keep_their_conditions_through_their_surrogates()
        {
            var condition = new ConditionMetaVisible { ParamProperty = "P1", VisibleProperty = true };
            var image = new ImageMeta { ImageName = "fan" };
            image.Conditions.Add(condition);
            var visibility = new VisibilityMeta();
            visibility.Conditions.Add(condition);
            var check = new CheckedMeta();
            check.Conditions.Add(condition);
            var background = new BackgroundSourceMeta { SourceName = "sky" };
            background.Conditions.Add(condition);

            Assert.Same(condition, Assert.Single(((ImageMeta)(ItemMetaSurrogate)image).Conditions));
            Assert.Same(condition, Assert.Single(((VisibilityMeta)(ItemMetaSurrogate)visibility).Conditions));
            Assert.Same(condition, Assert.Single(((CheckedMeta)(ItemMetaSurrogate)check).Conditions));
            Assert.Same(condition, Assert.Single(((BackgroundSourceMeta)(ItemMetaSurrogate)background).Conditions));
        }
    }
}
