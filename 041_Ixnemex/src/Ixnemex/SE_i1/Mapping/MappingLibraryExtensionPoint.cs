/*
 * Selects and sets up a runtime mapping library for the current customer and product filter.
 * GetMappingLibraryFactory finds a library type from two context-registry values and returns a
 * factory only when that type is SOLDETIX_BEST_Sei1LeLocMappingLibrary. The factory wires in
 * dependency building and uses InitiateMappingLibrary as its initialization callback.
 * InitiateMappingLibrary reads the product config's setup variants and adds configurations to each
 * one from three trigger values.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ICP.Mapping;
using Ixnemex.Leloc.DataProvider;
using System.Linq;

namespace Ixnemex.SE_i1.Mapping;

public class MappingLibraryExtensionPoint : IcpMappingLibraryProvisioning
{
    public MappingLibraryExtensionPoint(IContextRegistry contextRegistry) : base(contextRegistry)
    {
    }

    public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
    {
        string[] productFilter = _contextRegistry.GetValue<string[]>("Enrichment.ProductFilter");
            
        string customerId = _contextRegistry.GetValue<string>("Customer.CustomerId");
            
        var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(customerId, productFilter);

        if (mappingLibraryType != typeof(SOLDETIX_BEST_Sei1LeLocMappingLibrary))
        {
            return null;
        }
            
        // The lambdas keep the library type found here, but the registry is read again when the
        // initializer runs, so ProductConfig is taken at initialization time, not at this call.
        return new RuntimeMappingLibraryFactory(mappingLibraryType, (r, p) => MappingDependencyHelper.BuildMappingDependencies(r, p, mappingLibraryType), mappingLibrary => InitiateMappingLibrary(mappingLibrary, _contextRegistry));
    }

    public static void InitiateMappingLibrary(MappingLibrary mappingLib, IContextRegistry contextRegistry)
    {
        // Libraries that are not a Sei1MappingLibrary are returned unchanged, with no error.
        if (mappingLib is not Sei1MappingLibrary mappingLibrary)
            return;
        
        // Go through all variants
        foreach (var setupVariant in contextRegistry.GetValue<LelocProductConfig>("Enrichment.ProductConfig").SetupVariants.Values)
        {
            // Get triggerpath for compressor type
            var compressorTriggerItem = setupVariant.TriggerItems.FirstOrDefault(cti => cti.RegisterId == "AwLBExtInput_CONVERTED");
                
            // Get separate values for each compressor type
            var compressorType = compressorTriggerItem == null ? [] : compressorTriggerItem.Value?.Split(';').Select(s => s.Trim()) ?? [];

            // Get triggerpath for economizer
            var economizerTriggerItem = setupVariant.TriggerItems.FirstOrDefault(cti => cti.RegisterId == "Custom_EE");
                
            // Get separate values for each economizer
            var economizerType = economizerTriggerItem == null ? [] : economizerTriggerItem.Value?.Split(';').Select(s => s.Trim()) ?? [];

            // Get triggerpath for oil type
            var oilTypeTriggerItem = setupVariant.TriggerItems.FirstOrDefault(cti => cti.RegisterId == "INV_BiOILTYPE");
                
            // Get separate values for each oil type
            var oilType = oilTypeTriggerItem == null ? [] : oilTypeTriggerItem.Value?.Split(';').Select(s => s.Trim()) ?? [];

            // Each trigger value is split on ';' and trimmed, so 'A; B' gives A and B. A missing
            // trigger item or a null Value gives an empty sequence. The sequences are lazy, so
            // every helper that enumerates them runs the split again.
            MappingLibraryExtensionPoint.AddConfigurationsWithEconomizerForSetupVariant(mappingLibrary, setupVariant, compressorType, economizerType, oilType);
            MappingLibraryExtensionPoint.AddConfigurationsWithOilPumpForSetupVariant(mappingLibrary, setupVariant, compressorType, economizerType, oilType);
            // Unlike the two calls above, this one gets no setup variant, only the three value
            // lists.
            MappingLibraryExtensionPoint.AddConfigurationsWithOilTypeForSetupVariant(mappingLibrary, compressorType, economizerType, oilType);
        }
    }
}
