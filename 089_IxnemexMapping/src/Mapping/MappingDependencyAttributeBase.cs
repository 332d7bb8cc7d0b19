/*
 * Abstract base for mapping dependency attributes, which only derived types can construct.
 */
using System;

namespace Ixnemex.Mapping.Mapping
{
	public abstract class MappingDependencyAttributeBase : Attribute
	{
		protected MappingDependencyAttributeBase() { }
	}
}
