/*
 * Supplies this product's runtime mapping library factory to MEF. The constructor takes the
 * context registry from the imported project context. GetMappingLibraryFactory either returns the
 * factory the base class already yields, or builds one by giving CodeGenFactory the registry's
 * parameter mappings, register mappings and embedded mapping source.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.EXact_AHUC.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;

namespace Best.EXact_AHUC.Mapping;

[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IMappingLibraryProvisioning))]
public class EXact_AHUCMappingLibraryExtensionPoint : MappingLibraryExtensionPoint
{
    [ImportingConstructor]
    public EXact_AHUCMappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
    {
    }

    public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
    {
        // A non-null base factory wins, so the code generation below runs only when the base
        // supplies none.
        var existingFactory = base.GetMappingLibraryFactory();
        if (existingFactory != null)
        {
            return existingFactory;
        }

        // All three inputs are read from the registry under fixed keys.
        var parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("ParameterMappings");
        var registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("RegisterMappings");
        var rawMappingSource = _contextRegistry.GetValue<string>("Best.EXact_AHUC.Mappings.emb");

        // Compile and loads the given source-code, creates a nice runtime object for us... ready to eat!
        return CodeGenFactory.GetRuntimeMappingLibraryFactory(rawMappingSource, parameterMappings, registerMappings, typeof(EXact_AHUCMappingLibrary), new[] { ".heatpump." });
    }
}
