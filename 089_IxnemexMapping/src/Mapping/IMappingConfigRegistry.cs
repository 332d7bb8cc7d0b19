/*
 * Declares a registry of mapping configurations keyed by product name and context registry, whose
 * entries can be fetched or created, removed one at a time, or all cleared.
 */
using System.Collections;
using System.Collections.Concurrent;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Mapping.Mapping;

public interface IMappingConfigRegistry
{
    public MappingConfig GetOrAddMappingConfig(string productName, IContextRegistry contextRegistry, IMappingLibraryProvisioning mappingLibraryProvisioning, IEnumerable<Parameter> parameters, IEnumerable<Core.Models.Register> registers);
    public void RemoveMappingConfig(string productName, IContextRegistry contextRegistry);
    public void Clear();
}
