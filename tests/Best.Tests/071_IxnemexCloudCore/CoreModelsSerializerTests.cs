using System;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Widgets;
using Ixnemex.Cloud.Core.Protobuf;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.CloudCore
{
    public class CoreModelsSerializerTests
    {
        [Fact]
        public void Cloud_value_round_trips_as_its_cache_object()
        {
            var serializer = new CoreModelsSerializer();
            var stamp = new DateTimeOffset(2020, 5, 1, 12, 0, 0, TimeSpan.Zero);

            ValueParam bytes = serializer.Serialize(new Value("TEMP", 21.5, stamp));
            var copy = Assert.IsType<Value>(serializer.Deserialize(bytes));

            Assert.Equal("TEMP", copy.Id);
            Assert.Equal(21.5, (double)copy.Content);
            Assert.Equal(stamp, copy.TSOffset);
        }

        [Fact]
        public void Cloud_values_of_whole_numbers_and_dates_round_trip()
        {
            var serializer = new CoreModelsSerializer();
            var stamp = new DateTimeOffset(2020, 5, 1, 12, 0, 0, TimeSpan.Zero);

            object RoundTrip(object content) => Assert.IsType<Value>(serializer.Deserialize(serializer.Serialize(new Value("V", content, stamp)))).Content.UntypedValue;

            Assert.Equal(7, RoundTrip(7));
            Assert.Equal(5000000000L, RoundTrip(5000000000L));
            Assert.Equal(new DateTime(2020, 5, 1), RoundTrip(new DateTime(2020, 5, 1)));
        }

        [Fact]
        public void Models_round_trip_through_their_surrogates()
        {
            var serializer = new CoreModelsSerializer();
            var alarm = new GenericAlarm("A1") { IsActive = true, AlarmId = "17", AlarmTypeId = 4 };
            var register = new RegisterNumeric("R1", "Pressure", 1, DataType.int16, 40001, null, 10, false, false, false, true,
                true, false, -50, 50, 5, null, AddressType.HoldingRegister) { ActualValue = 12.5 };

            var alarmCopy = serializer.DeepClone(alarm);
            var registerCopy = Assert.IsType<RegisterNumeric>(serializer.DeepClone<Register>(register));

            Assert.NotSame(alarm, alarmCopy);
            Assert.Equal(("A1", true, "17", (int?)4), (alarmCopy.Id, alarmCopy.IsActive, alarmCopy.AlarmId, alarmCopy.AlarmTypeId));
            Assert.Equal(("R1", 40001, AddressType.HoldingRegister, 10.0), (registerCopy.Id, registerCopy.Address, registerCopy.AddressType, registerCopy.ScalingFactor));
            Assert.True(registerCopy.CommissioningRegister);
            Assert.Equal((-50.0, 50.0, 5.0, 12.5), (registerCopy.DeviceMinValue, registerCopy.DeviceMaxValue, registerCopy.DeviceDefaultValue, registerCopy.ActualValue));
        }

        [Fact]
        public void Parameter_group_keeps_its_default_collapsed_flag()
        {
            var serializer = new CoreModelsSerializer();
            var group = new ParameterGroup("G1", "Settings", "help", new[] { "P1", "P2" }, true);

            var copy = serializer.Deserialize<ParameterGroup>(serializer.Serialize(group));

            Assert.Equal(("G1", "Settings", "help"), (copy.Id, copy.Name, copy.HelpText));
            Assert.Equal(new[] { "P1", "P2" }, copy.ParameterIds);
            Assert.True(copy.DefaultCollapsed);
        }

        [Fact]
        public void Condition_metas_keep_their_conditions_through_their_surrogates()
        {
            var condition = new ConditionMetaVisible { ParamProperty = "P1", VisibleProperty = true };
            var image = new ImageMeta { ImageName = "fan", InitialRotation = 90 };
            image.Conditions.Add(condition);
            var visibility = new VisibilityMeta();
            visibility.Conditions.Add(condition);
            var check = new CheckedMeta();
            check.Conditions.Add(condition);
            var text = new TextMeta { TextKey = "T1" };
            text.Conditions.Add(condition);

            ImageMeta imageCopy = (ImageMeta)(ItemMetaSurrogate)image;
            VisibilityMeta visibilityCopy = (VisibilityMeta)(ItemMetaSurrogate)visibility;
            CheckedMeta checkCopy = (CheckedMeta)(ItemMetaSurrogate)check;
            TextMeta textCopy = (TextMeta)(ItemMetaSurrogate)text;

            Assert.Equal(("fan", 90f), (imageCopy.ImageName, imageCopy.InitialRotation));
            Assert.Same(condition, Assert.Single(imageCopy.Conditions));
            Assert.Same(condition, Assert.Single(visibilityCopy.Conditions));
            Assert.Same(condition, Assert.Single(checkCopy.Conditions));
            Assert.Same(condition, Assert.Single(textCopy.Conditions));
        }
    }
}
