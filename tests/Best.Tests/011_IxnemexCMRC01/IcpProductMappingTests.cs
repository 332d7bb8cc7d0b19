using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P011_IxnemexCMRC01
{
    /// <summary>
    /// The ICP controller libraries (CM-RC-01, CM-RC-02, CM-SW-01, SE-i1) as the programs load them:
    /// the product's extension point finds the generated library by the LeLoc hash and the installed
    /// applications, and the mapping turns a device register value into the shown parameter value.
    /// </summary>
    public class IcpProductMappingTests
    {
        private sealed class RegisterSource : RegisterNumeric
        {
            public RegisterSource(string id, double? actual)
                : base(new RegisterInfoNumeric(id, id, RegisterFlags.None, DataType.int16, null, null, 1, null, WriteConditionType.Always, null),
                      true, null, true, null, actual, null, 0, 1000) { }
        }

        private static ContextRegistry Registry(string hash, params string[] applications)
        {
            var registry = new ContextRegistry();
            registry.SetValue(ContextValueNames.MappingLibraryHash, hash);
            registry.SetValue(ContextValueNames.ApplicationIds, applications);
            return registry;
        }

        private static double? ShownValue(string product, ContextRegistry registry, IMappingLibraryProvisioning provisioning, string registerId, double raw, string parameterId)
        {
            var register = new RegisterNumeric(new RegisterSource(registerId, raw));
            var parameter = new ParameterNumeric(parameterId, parameterId, null, null, null, null, null, null, 0, 0, false);
            var config = new MappingConfig(product, registry, provisioning, new Parameter[] { parameter }, new Register[] { register });
            using var manager = new ParameterManager(config, new View[0], new Parameter[] { parameter }, new Register[] { register }, null, null, 0, null, null) { Invoker = a => a() };
            // As the products start it: events off while loading, on again runs the full mapping.
            manager.DisableMappingEvents();
            manager.EnableMappingEvents();
            return parameter.ActualValue;
        }

        [Fact]
        public void CmRc01_LoadsItsLibraryAndShowsARegisterValue()
        {
            var registry = Registry("76df9afb1190b057e824f5cac26f96095d4907fd", "SOLDETIX", "BEST");
            var provisioning = new Ixnemex.CM_RC_01.Mapping.MappingLibraryExtensionPoint(registry);

            Assert.Equal(typeof(Ixnemex.CM_RC_01.Mapping.SOLDETIX_BEST_Cmrc01LeLocMappingLibrary), provisioning.GetMappingLibraryFactory().LibraryType);
            Assert.Equal(7, ShownValue("CM-RC-01", registry, provisioning, "PresLimit.Enable", 7, "_USER.PresLimit.Enable"));
        }

        [Fact]
        public void CmRc02_LoadsItsLibraryAndShowsARegisterValue()
        {
            var registry = Registry("74fa94c061efee8e6f62693a3b8c6013f9e74817", "SOLDETIX", "BEST");
            var provisioning = new Ixnemex.CM_RC_02.Mapping.MappingLibraryExtensionPoint(registry);

            Assert.Equal(typeof(Ixnemex.CM_RC_02.Mapping.SOLDETIX_BEST_Cmrc02LeLocMappingLibrary), provisioning.GetMappingLibraryFactory().LibraryType);
            Assert.Equal(12, ShownValue("CM-RC-02", registry, provisioning, "Control.ControlWord", 12, "_USER.Control.ControlWord"));
        }

        [Fact]
        public void LibrariesOfOtherApplicationsOrHashes_AreNotTaken()
        {
            // Only the BEST library carries this hash alone; an unknown hash finds nothing.
            Assert.Equal(typeof(Ixnemex.CM_RC_01.Mapping.BEST_Cmrc01LeLocMappingLibrary),
                new Ixnemex.CM_RC_01.Mapping.MappingLibraryExtensionPoint(Registry("76df9afb1190b057e824f5cac26f96095d4907fd", "BEST")).GetMappingLibraryFactory().LibraryType);
            Assert.Null(new Ixnemex.CM_RC_01.Mapping.MappingLibraryExtensionPoint(Registry("0000", "SOLDETIX", "BEST")).GetMappingLibraryFactory());
        }
        [Fact]
        public void CmSw01AndSei1_FindTheirLibrariesUnderTheirOwnKeys()
        {
            var cmsw01 = new ContextRegistry();
            cmsw01.SetValue(Ixnemex.CM_SW_01.Mapping.ContextRegistryKey.DeviceAssemblyName, "6745752eb10da820351896cdfb3efc0e531848aa");
            cmsw01.SetValue(Ixnemex.CM_SW_01.Mapping.ContextRegistryKey.AdditionalMappingLibraries, new[] { "SOLDETIX", "BEST" });
            Assert.Equal(typeof(Ixnemex.CM_SW_01.Mapping.SOLDETIX_BEST_Cmsw01LeLocMappingLibrary),
                new Ixnemex.CM_SW_01.Mapping.MappingLibraryExtensionPoint(cmsw01).GetMappingLibraryFactory().LibraryType);

            var sei1 = new ContextRegistry();
            sei1.SetValue(Ixnemex.SE_i1.Resolvers.DataProviderContextKeys.XmlHash, "b7e29be42464af9f8ebccc64400e976cab5a550f");
            sei1.SetValue(Ixnemex.SE_i1.Resolvers.DataProviderContextKeys.ApplicationFilters, new[] { "SOLDETIX", "BEST" });
            Assert.Equal(typeof(Ixnemex.SE_i1.Mapping.SOLDETIX_BEST_Sei1LeLocMappingLibrary),
                new Ixnemex.SE_i1.Mapping.MappingLibraryExtensionPoint(sei1).GetMappingLibraryFactory().LibraryType);

            // The SE-i1 point serves only its SOLDETIX+BEST library.
            sei1.SetValue(Ixnemex.SE_i1.Resolvers.DataProviderContextKeys.ApplicationFilters, new[] { "SOLDETIX" });
            Assert.Null(new Ixnemex.SE_i1.Mapping.MappingLibraryExtensionPoint(sei1).GetMappingLibraryFactory());
        }
    }
}
