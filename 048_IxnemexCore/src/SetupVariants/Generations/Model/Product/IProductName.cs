/*
 * Describes a matchable product identified by a name string, equatable with others.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Product
{
	public interface IProductName : IMatchItem, IEquatable<IProductName>
	{
		string Name { get; }
	}
}
