using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.Core.Models;
using Ixnemex.ICP.ProjectInfo;
using Xunit;

namespace Best.Tests.P045_Ixnemex
{
    public class IcpTests
    {
        private static XDocument LegacyProject(int deviceVersion) => XDocument.Parse(
            "<ProjectInfo><FileInfo><Device.Version>" + deviceVersion + "</Device.Version></FileInfo><Parameters>" +
            "<System.Refrigerant><Key>1</Key><Value>1341</Value></System.Refrigerant>" +
            "<System.IterationTimeLimitToAlarm QualifiedName='System.IterationTimeLimitToAlarm'><Key>4</Key></System.IterationTimeLimitToAlarm>" +
            "<System.WarningWhenUnitHoursExceeds><Value>2.6</Value></System.WarningWhenUnitHoursExceeds>" +
            "</Parameters></ProjectInfo>");

        [Fact]
        public void LoadingAnOldProjectFile_ConvertsLegacyRefrigerantsAndRelativeLimits()
        {
            var document = LegacyProject(8);

            new ProjectInfoPreprocessor().PreprocessProjectInfoDocument(document);

            // Legacy id 1 becomes the catalogue id; a catalogue id is left as it is.
            var refrigerant = document.XPathSelectElement("//System.Refrigerant");
            Assert.Equal("1341", refrigerant.Element("Key").Value);
            Assert.Equal("1341", refrigerant.Element("Value").Value);
            Assert.Equal("System.IterationTimeLimitToWarning",
                document.XPathSelectElement("//System.IterationTimeLimitToWarning").Attribute("QualifiedName").Value);
            // Relative hour limits become absolute (+1, whole numbers).
            Assert.Equal("4", document.XPathSelectElement("//System.WarningWhenUnitHoursExceeds/Value").Value);
        }

        [Fact]
        public void LoadingAnOldProjectFile_RenamesALegacyLimitAndMakesItAbsolute()
        {
            var document = XDocument.Parse(
                "<ProjectInfo><FileInfo><Device.Version>8</Device.Version></FileInfo><Parameters>" +
                "<System.WarningWhenUnitHoursExceed><Value>2.6</Value></System.WarningWhenUnitHoursExceed>" +
                "</Parameters></ProjectInfo>");

            new ProjectInfoPreprocessor().PreprocessProjectInfoDocument(document);

            Assert.Null(document.XPathSelectElement("//System.WarningWhenUnitHoursExceed"));
            Assert.Equal("4", document.XPathSelectElement("//System.WarningWhenUnitHoursExceeds/Value").Value);
        }

        [Fact]
        public void LoadingACurrentProjectFile_KeepsItsLimits()
        {
            var document = LegacyProject(9);

            new ProjectInfoPreprocessor().PreprocessProjectInfoDocument(document);

            Assert.Equal("2.6", document.XPathSelectElement("//System.WarningWhenUnitHoursExceeds/Value").Value);
            Assert.Equal("System.IterationTimeLimitToAlarm",
                document.XPathSelectElement("//System.IterationTimeLimitToAlarm").Attribute("QualifiedName").Value);
        }

        private sealed class OilTypeLibrary : Ixnemex.ICP.Mapping.IcpMappingLibrary
        {
            public OilTypeLibrary() : base(null, null, null) { }

            public System.Collections.Generic.List<(int, int)> OilTypePairs => _configurationsWithOilType;
        }

        private sealed class OilTypeProvisioning : Ixnemex.ICP.Mapping.IcpMappingLibraryProvisioning
        {
            public OilTypeProvisioning() : base(null) { }

            public override Ixnemex.Mapping.Mapping.RuntimeMappingLibraryFactory GetMappingLibraryFactory() => null;

            public static void Add(Ixnemex.ICP.Mapping.IcpMappingLibrary library, string[] compressors, string[] refrigerants, string[] oilTypes)
                => AddConfigurationsWithOilTypeForSetupVariant(library, compressors, refrigerants, oilTypes);
        }

        [Fact]
        public void OilTypeTen_KeepsItsCompressorRefrigerantPair()
        {
            var library = new OilTypeLibrary();

            // Oil type 0 means none and is skipped; 10 is a real oil type.
            OilTypeProvisioning.Add(library, new[] { "5" }, new[] { "12" }, new[] { "10", "0" });

            Assert.Equal(new[] { (5, 12) }, library.OilTypePairs);
        }

        [Fact]
        public void LogFileName_CarriesStampCalibrationRevisionAndProductName()
        {
            var revision = new ParameterNumeric("System.CalibrationRevision", "Revision", null, null, null, null, null, null, 0, 0, false) { UserValue = 3 };
            var product = new ParameterText("System.ProductName", "Product", null, null, null, 0, 0, true) { ActualValue = "CM-RC-01" };

            var name = Ixnemex.ICP.ProductConfig.GetFileName(new DateTimeOffset(2024, 3, 5, 14, 7, 9, TimeSpan.Zero), new Parameter[] { revision, product }, null);

            Assert.Equal("20240305-140709-3-CM-RC-01", name);
            Assert.Equal("20240305-140709", Ixnemex.ICP.ProductConfig.GetFileName(new DateTimeOffset(2024, 3, 5, 14, 7, 9, TimeSpan.Zero), null, null));
        }
    }
}
