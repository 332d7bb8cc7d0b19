/*
 * Marks a method, at most once and not inherited by overrides, as having a connection dependency,
 * labelled by ToString.
 */
using System;
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
	public sealed class MappingConnectionDependencyAttribute : MappingDependencyAttributeBase
	{
		public MappingConnectionDependencyAttribute()
		{
		}


		public override string ToString() => "ConnectionDependency";
	}
}
