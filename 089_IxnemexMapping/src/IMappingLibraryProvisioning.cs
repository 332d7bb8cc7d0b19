/*
 * Declares how a mapping library is supplied, with direct automapping settings and a factory.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping;

public interface IMappingLibraryProvisioning
{
    public bool AutomapDirect { get; }

    public string[] AutomapDirectParameterPrefixes { get; }

    public RuntimeMappingLibraryFactory GetMappingLibraryFactory();
}
