using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Ixnemex.Core.Models;
using Ixnemex.IO;
using NodaTime;
using Xunit;

namespace Best.Tests.IxnemexIO
{
    public class ProjectFileTests
    {
        private static ParameterText Text(string id)
        {
            return new ParameterText(id, id, null, null, null, 0, 0, false);
        }

        [Fact]
        public void ProjectInfoWrittenIntoAProjectPackageIsReadBack()
        {
            Guid product = Guid.NewGuid();
            Instant saved = Instant.FromUtc(2024, 3, 5, 14, 30);
            ParameterText name = Text("device_name");
            name.ActualValueFileString = "Pump 1";
            name.UserValueFileString = "Pump 2";
            var info = new MemoryStream();
            ProjectInfoPart.Save(info, new Parameter[] { name, Text("unset") }, new Register[0], "Best", "5.1", product, "db7", "Europe/Berlin", saved);
            info.Position = 0;

            var project = new MemoryStream();
            ProjectFile.AddPart(project, info, ProjectFile.PartUriFromFilename(Constants.ProjectInfoFileName));
            project.Position = 0;

            ParameterText loaded = Text("device_name");
            using (var helper = new ProjectFileHelper(project))
            {
                var setup = helper.GetProjectFileSetup();
                Assert.NotNull(setup.Setup);
                Assert.False(setup.HasSevenColumns);
                Assert.Equal(product, setup.Setup.ProductSelection);
                Assert.Equal("Europe/Berlin", setup.Setup.TimeZoneId);
                Assert.Equal(saved, setup.Setup.DateTimeOffset);
                Assert.Equal("db7", setup.Setup.DatabaseVersion);

                ProjectInfoPart.ProjectData data = helper.GetProjectFileData(new Register[0], new Parameter[] { loaded });
                Assert.True(data.Success);
            }
            Assert.Equal("Pump 1", loaded.ActualValueFileString);
            Assert.Equal("Pump 2", loaded.UserValueFileString);
        }

        [Fact]
        public void ProjectInfoOfAnotherFormatOrANewerVersionIsRejected()
        {
            bool newer = false;
            var tooNew = XDocument.Parse("<setup><projectversion>10</projectversion><version>1</version><appversion>1</appversion></setup>");
            Assert.Throws<XmlException>(() => ProjectInfoPart.LoadProjectSetup(tooNew, out newer));
            Assert.True(newer);

            var tooOld = XDocument.Parse("<setup><projectversion>3</projectversion><version>1</version><appversion>1</appversion></setup>");
            Assert.Throws<XmlException>(() => ProjectInfoPart.LoadProjectSetup(tooOld, out newer));
            Assert.False(newer);

            Assert.Throws<XmlException>(() => ProjectInfoPart.LoadProjectSetup(XDocument.Parse("<other/>"), out newer));
            ProjectInfoPart.ProjectData data = ProjectInfoPart.LoadProjectData(XDocument.Parse("<setup><parameters/></setup>"), new Parameter[0], new Register[0], false);
            Assert.False(data.Success);
        }

        [Fact]
        public void LegacyProjectValuesAreRenamedAndRescaled()
        {
            var legacy = XDocument.Parse(
                "<project><parameter>" +
                "<param id=\"zero_offset\"><value>7</value></param>" +
                "<param id=\"dalton_scale_factor\"><value>250</value></param>" +
                "</parameter><registers/></project>");
            ParameterText zeroV2 = Text("zero_offset_v2");
            ParameterText scale = Text("dalton_scale_factor");

            Assert.True(ProjectInfoPart.LoadProjectData(legacy, new Parameter[] { zeroV2, scale }, new Register[0], true).Success);
            Assert.Equal("7", zeroV2.ActualValueFileString);
            Assert.Equal("2.5", scale.ActualValueFileString);
        }

        [Fact]
        public void LegacyScaledValuesAreReadWithTheInvariantCulture()
        {
            var legacy = XDocument.Parse(
                "<project><parameter>" +
                "<param id=\"dalton_scale_factor\"><value>1250.5</value></param>" +
                "</parameter><registers>" +
                "<reg name=\"dalton_scale_factor\"><value>1250.5</value></reg>" +
                "</registers></project>");
            ParameterText scale = Text("dalton_scale_factor");
            var register = new RegisterNumeric("dalton_scale_factor", "dalton_scale_factor", DataType.float32, null, 1, false, false, false, true, false, false,
                null, null, null, null, null, null, WriteConditionType.Always);

            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                Assert.True(ProjectInfoPart.LoadProjectData(legacy, new Parameter[] { scale }, new Register[] { register }, true).Success);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            Assert.Equal("12.505", scale.ActualValueFileString);
            Assert.Equal(12.505, register.ActualValue.Value, 3);
        }

        [Fact]
        public void DeviceLogFileWithHeaderAndChunksIsReadBack()
        {
            var log = new DevicelogFile("LFC100");
            log.AddHeader("Serial", "A17");
            log.AddSubStream(new MemoryStream(new byte[] { 1, 2, 3 }));
            log.AddSubStream(new MemoryStream(new byte[0]));
            log.AddSubStream(new MemoryStream(Encoding.ASCII.GetBytes("second")));
            Stream file = log.Generate();
            file.Position = 0;

            using (DevicelogFile read = DevicelogFile.Create(file))
            {
                Assert.True(read.IsValid);
                Assert.Equal(new[] { ("$ProductId", "LFC100"), ("$Version", "1.0"), ("Serial", "A17") }, read.Header.ToArray());
                Assert.Equal(new[] { "010203", "7365636F6E64" }, read.SubStreams.Select(s => Convert.ToHexString(((MemoryStream)s).ToArray())).ToArray());
            }

            using (DevicelogFile legacy = DevicelogFile.Create(new MemoryStream(new byte[] { 9, 8, 7 })))
            {
                Assert.Empty(legacy.Header);
                Assert.Equal(new byte[] { 9, 8, 7 }, ((MemoryStream)legacy.SubStreams.Single()).ToArray());
            }
            Assert.False(DevicelogFile.Create(new MemoryStream()).IsValid);
        }

        [Fact]
        public void DeviceLogFileCutInItsHeaderOrWithANegativeChunkSize_FailsToLoad()
        {
            var log = new DevicelogFile("LFC100");
            log.AddSubStream(new MemoryStream(new byte[] { 1, 2, 3 }));
            byte[] bytes = ((MemoryStream)log.Generate()).ToArray();

            Assert.Throws<EndOfStreamException>(() => DevicelogFile.Create(new MemoryStream(bytes, 0, 1024)));
            BitConverter.GetBytes(-1).CopyTo(bytes, 1025);
            Assert.Throws<InvalidDataException>(() => DevicelogFile.Create(new MemoryStream(bytes)));
        }
    }
}
