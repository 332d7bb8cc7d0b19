/*
 * Exports the mapping library provisioning for this product. It uses the base class's runtime
 * mapping factory when the base supplies one. Otherwise it generates a factory from the LeLoc
 * parameter and register mappings and the TXM id, all read from the context registry of the
 * project context that was current at construction.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.ICP.Mapping;
// using Ixnemex.LePack.Internal.Model; (no such namespace in this version)
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using Ixnemex.SE_i1.Mapping;

namespace Ixnemex.Best.SE_i1;

[Export(typeof(IMappingLibraryProvisioning))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
internal class SEi1MappingLibraryExtension : MappingLibraryExtensionPoint
{
    [ImportingConstructor]
    public SEi1MappingLibraryExtension(IProjectContextProvider projectContextProvider)
        : base(projectContextProvider.ProjectContext.ContextRegistry)
    {
    }

    public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
    {
        var factory = base.GetMappingLibraryFactory();
        // A non-null factory from the base wins, and the code-generation path below runs only when
        // the base returns null.
        if (factory != null)
        {
            return factory;
        }

        // The values are read under three mapping-constant keys from the same registry. What
        // GetValue yields for a missing key is decided by the registry, not here.
        var parameters =
            _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(MappingConstants.LeLocParameterMappingContext);
        var registers =
            _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(MappingConstants.LeLocRegisterMappingContext);
        var txmId = _contextRegistry.GetValue<string>(MappingConstants.TxmIdContext);
        // Passes FrameworkElement as a type and a single namespace along with the mappings. The
        // code generator is given "Ixnemex.ICP.Mapping" as its only extra namespace.
        return CodeGenFactory.GetRuntimeMappingLibraryFactory(txmId, parameters, registers, typeof(FrameworkElement),
            new[] { "Ixnemex.ICP.Mapping", });
    }
}
