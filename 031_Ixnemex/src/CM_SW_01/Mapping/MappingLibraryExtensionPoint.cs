/*
 * Supplies the runtime mapping-library factory for this device, but only when the configured
 * mapping library type derives from Cmsw01MappingLibrary. The factory builds mapping dependencies
 * from registers and parameters and passes every library it creates to InitiateMappingLibrary.
 * That method reads setup variants from the product config, adds oil pump and oil type
 * configurations for each variant, and then attaches the calibration data provider.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ICP.Mapping;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Exceptions;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.CM_SW_01.Mapping
{
    public class MappingLibraryExtensionPoint : IcpMappingLibraryProvisioning
    {

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
            : base(contextRegistry)
        { }

        /// <summary>
        /// Returns a mapping-dictionary-factory. <para/>
        /// Read configuration from:
        /// IContextRegistry: DeviceAssemblyName, AdditionalMappingLibraries, SetupVariants
        /// </summary>
        /// <returns>A RuntimeMappingLibraryFactory, or null if the mapping library is not a Cmsw01MappingLibrary</returns>
        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // Get the MappingLibrary type defined in configuration (based on LEMP Device Dll)
            var additionalMappingLibraryAssemblies = _contextRegistry.GetValue<string[]>(ContextRegistryKey.AdditionalMappingLibraries);
            var deviceAssemblyName = _contextRegistry.GetValue<string>(ContextRegistryKey.DeviceAssemblyName);
            // The library type is resolved from the device assembly name plus any additional
            // mapping library assemblies.
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(deviceAssemblyName, additionalMappingLibraryAssemblies);
            var setupVariants = _contextRegistry.GetValue<IDictionary<string, Parameter>>(ContextRegistryKey.SetupVariants);

            // IsAssignableFrom returns false for a null type, so an unresolved type also makes
            // this method return null.
            if (!typeof(Cmsw01MappingLibrary).IsAssignableFrom(mappingLibraryType))
            {
                return null;
            }

            // Both lambdas capture the resolved type and the registry, so dependency building and
            // initiation run later against these same values.
            return new RuntimeMappingLibraryFactory(mappingLibraryType,
                                                    (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType),
                                                    m => InitiateMappingLibrary(m, _contextRegistry));

        }

        /// <summary>
        /// To specialize a mappingLibrary
        /// </summary>
        public static void InitiateMappingLibrary(MappingLibrary mappingLib, IContextRegistry contextRegistry)
        {
            // Libraries of any other type, or null, pass through unchanged.
            if (mappingLib is Cmsw01MappingLibrary customMappingLibrary)
            {
                var config = contextRegistry.GetValue<LelocProductConfig>(ContextRegistryKey.ProductConfig);

                // Each entry is cast to SetupVariant, so a value of another type throws
                // InvalidCastException.
                foreach (var entry in config.SetupVariants.Values)
                {
                    /// fill refrigerants parameters..

                    var oilType = ((SetupVariant)entry).TriggerItems.FirstOrDefault(x => x.RegisterId == "ProgramFlagRegister")?.Value?.Split(';')?.Select(x => x.Trim()) ?? Enumerable.Empty<string>();
                    // Only the first trigger item for a register is used. A value "A; B" becomes
                    // "A" and "B", and a missing item or null value gives an empty sequence.
                    var refrigerant = ((SetupVariant)entry).TriggerItems.FirstOrDefault(x => x.RegisterId == "RefrigerantSelect")?.Value?.Split(';')?.Select(x => x.Trim()) ?? Enumerable.Empty<string>();
                    var useCase = ((SetupVariant)entry).TriggerItems.FirstOrDefault(x => x.RegisterId == "UseCaseNumber")?.Value?.Split(';')?.Select(x => x.Trim()) ?? Enumerable.Empty<string>();

                    AddConfigurationsWithOilPumpForSetupVariant(customMappingLibrary, entry, refrigerant, oilType, useCase);
                    AddConfigurationsWithOilTypeForSetupVariant(customMappingLibrary, refrigerant, oilType, useCase);
                }

                // The provider is assigned only after every setup variant has been processed.
                customMappingLibrary.CalibrationDataProvider = contextRegistry.GetValue<ICalibrationDataProvider>(ContextRegistryKey.CalibrationLib);
            }
        }
    }
}
