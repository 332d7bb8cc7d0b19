using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Leloc.DataProvider;
using Xunit;

namespace Best.Tests.P057_IxnemexLeloc
{
    public class LelocDataProviderMappingTests
    {
        // The plainest LeLoc database: one two-way mapping, one with an explicit item, one read-only.
        private const string Database =
            "<lel:LeLoc xmlns:lel=\"urn:leloc\">" +
            "<RdbIndex><parameter ref-id=\"Speed\" name=\"Speed\" /><parameter ref-id=\"Mode\" name=\"Mode\" /><parameter ref-id=\"Temp\" name=\"Temp\" /></RdbIndex>" +
            "<lel:Mapping>" +
            "<lel:SimpleMapping Name=\"Speed\" RegNr=\"R40\" RegNrOffset=\"0\">" +
            "<lel:Item Property=\"MaximumValue\" Expression=\"100\" /></lel:SimpleMapping>" +
            "<lel:SimpleMapping Name=\"Mode\" RegNr=\"R41\" RegNrOffset=\"1\" RegisterExpression=\"get(Mode).Value * 2\" />" +
            "<lel:ReadonlyMapping Name=\"Temp\" RegNr=\"R42\" RegNrOffset=\"0\" />" +
            "</lel:Mapping></lel:LeLoc>";

        private static LelocDataProvider Load(string database)
        {
            // As the product configs load it: an XmlReader over the database, no application ids.
            IEnumerable<string> applications = null;
            return new LelocDataProvider(XmlReader.Create(new StringReader(database)), false, applications)
            {
                IsReadOnlyFunc = x => false,
                IsArtificialFunc = x => false,
                IsNotUsedFunc = x => false,
                IsActiveFunc = x => true,
                IsCommissioningFunc = x => false,
                IsResetAtVariantChangeFunc = x => false,
            };
        }

        private static Dictionary<string, Parameter> Parameters() =>
            new[] { "Speed", "Mode", "Temp" }.ToDictionary(id => id, id => (Parameter)new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, false));

        private static Dictionary<string, Register> Registers() =>
            new[] { "R40", "R41", "R42" }.ToDictionary(id => id, id => (Register)new RegisterNumeric(id, id, DataType.int16, null, 1, false, false, false, true, false, false,
                0, 100, 0, Unit.Undefined, null, new List<ModbusInfo> { new ModbusInfo(40, AddressType.Holding, 1, 1) }, WriteConditionType.IfChanged));

        [Fact]
        public void MapsRegistersToParametersAndBack()
        {
            // As a product config loads it: the parameters come from the database's register index.
            var provider = Load(Database);
            var config = new LelocProductConfig("Test", provider, "en", 1, () => string.Empty, p => string.Empty, p => string.Empty, null, new DefaultSetupVariantGenerationService());
            var parameters = config.Parameters;
            var registers = Registers();

            var parameterMappings = provider.GetParameterMappings(parameters, config.DeviceFunctions).ToList();
            var registerMappings = provider.GetRegisterMappings(registers).ToList();

            // Register to parameter: the explicit item wins, the other direct properties come from the register.
            var speed = parameterMappings.Where(m => m.Parameter == parameters["Speed"]).ToList();
            Assert.Equal("100", speed.Single(m => m.Property == ItemProperty.MaximumValue).Expression);
            Assert.Equal(ItemPropertySupport.RegisterToParameterAutoDirectMapping.Length, speed.Count);
            Assert.Equal("_[R40[0]]", speed.Single(m => m.Property == ItemProperty.ActualValue).Expression);
            Assert.Equal("_[R41[1]]", parameterMappings.Single(m => m.Parameter == parameters["Mode"] && m.Property == ItemProperty.UserValue).Expression);
            Assert.Equal(new[] { ItemProperty.ActualValue, ItemProperty.ReadOnly }, parameterMappings.Where(m => m.Parameter == parameters["Temp"]).Select(m => m.Property));

            // Parameter back to register; the read-only register R42 is never written.
            Assert.Equal(new[] { "R41:get(Mode).Value * 2", "R40:get(Speed).Value" }, registerMappings.Select(m => m.Register.Id + ":" + m.Expression));
        }

        // A register database: the setup's default bundle names the registers of the device (by
        // their RegNr) and their limits; the DefType elements describe the registers.
        private const string RegisterDatabase =
            "<Database><Collections><Databases><Database DatabaseId=\"1\"><Collections>" +
            "<SetupVariants><SetupVariant SetupVariantId=\"7\" SetupVariantName=\"Default\"><SetupVariantTriggerItems />" +
            "<DefaultSetup><RegisterSetup RegisterRef=\"7\" /></DefaultSetup></SetupVariant></SetupVariants>" +
            "<SetupVariantBundles><SetupVariantBundle SetupVariantBundleId=\"7\"><RegisterSetup RegisterRef=\"40\" Min=\"5\" Max=\"80\" /></SetupVariantBundle></SetupVariantBundles>" +
            "</Collections></Database></Databases></Collections>" +
            "<DefTypes><DefType DefType=\"Value\" Min=\"0\" Max=\"100\" Default=\"20\"><Parameter RegNr=\"40\" Name=\"Speed\" /></DefType>" +
            "<DefType DefType=\"Value\" Min=\"0\" Max=\"100\"><Parameter RegNr=\"41\" Name=\"Fan\" /></DefType></DefTypes></Database>";

        [Fact]
        public void ReadsRegistersOfTheSetupWithTheSetupLimits()
        {
            var registers = Load(RegisterDatabase).Registers(1, new Dictionary<string, Unit>()).Cast<RegisterNumeric>().ToList();

            // Only the register the setup names; its limits from the setup, its default from the file.
            var speed = Assert.Single(registers);
            Assert.Equal("Speed", speed.Id);
            Assert.Equal(new double?[] { 5, 80, 20 }, new[] { speed.MinValue, speed.MaxValue, speed.DeviceDefaultValue });
            Assert.Empty(Load(RegisterDatabase).Registers(2, new Dictionary<string, Unit>()));

            // A Parameter child without a Name leaves the register the Name of its DefType.
            var unnamed = RegisterDatabase.Replace("<DefType DefType=\"Value\" Min=\"0\" Max=\"100\" Default=\"20\"><Parameter RegNr=\"40\" Name=\"Speed\" />",
                "<DefType DefType=\"Value\" Name=\"Speed\" Min=\"0\" Max=\"100\" Default=\"20\"><Parameter RegNr=\"40\" />");
            Assert.Equal("Speed", Assert.Single(Load(unnamed).Registers(1, new Dictionary<string, Unit>())).Id);
        }

        [Theory]
        [InlineData("<lel:SimpleMapping Name=\"Missing\" RegNr=\"R40\" RegNrOffset=\"0\" />", typeof(LelocDataProviderException))]
        [InlineData("<lel:SimpleMapping Name=\"Speed\" RegNr=\"R40\" RegNrOffset=\"0\"><lel:Item Property=\"NoSuchProperty\" Expression=\"1\" /></lel:SimpleMapping>", typeof(LelocDataProviderException))]
        [InlineData("<lel:SimpleMapping Name=\"Speed\" RegNr=\"R40\" RegNrOffset=\"\" />", typeof(InvalidDataException))]
        public void RejectsMappingsOutsideTheDatabase(string mapping, Type exceptionType)
        {
            var provider = Load("<lel:LeLoc xmlns:lel=\"urn:leloc\"><lel:Mapping>" + mapping + "</lel:Mapping></lel:LeLoc>");

            Assert.Throws(exceptionType, () => provider.GetParameterMappings(Parameters()));
        }

        [Fact]
        public void AMappingWithoutRegisterKeepsItsItems()
        {
            var provider = Load("<lel:LeLoc xmlns:lel=\"urn:leloc\"><lel:Mapping>" +
                "<lel:SimpleMapping Name=\"Speed\"><lel:Item Property=\"MaximumValue\" Expression=\"100\" /></lel:SimpleMapping>" +
                "</lel:Mapping></lel:LeLoc>");

            Assert.Equal("100", Assert.Single(provider.GetParameterMappings(Parameters())).Expression);
        }

        [Fact]
        public void AViewWhoseEntriesNameNoGroupIsStillRead()
        {
            var provider = Load("<Ixnemex_LELOC_DataProvider><Application AppMainId=\"\"><Owner><Component><ViewDefinition><View>" +
                "<ListOfViewParameters><ViewParameter ClntViewMainId=\"3\" ClntViewName=\"Overview\" /></ListOfViewParameters>" +
                "</View></ViewDefinition></Component></Owner></Application></Ixnemex_LELOC_DataProvider>");

            var view = Assert.Single(provider.Views("en", new Parameter[0]));
            Assert.Equal("Overview", view.Name);
            Assert.Empty(view.Groups);
        }
    }
}
