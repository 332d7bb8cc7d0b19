/*
 * Declares a delegate that builds register and parameter mapping dictionaries from register and
 * parameter arrays.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping;

public delegate (Dictionary<string, Models.RegisterMapping> registerMapping, Dictionary<string, Models.ParameterMapping> parameterMapping) MappingDependencyBuilderDelegate(Core.Models.Register[] registers, Parameter[] parameters);
