/*
 * Describes a matchable device identified by a name string, equatable with others.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Device
{
	public interface IDeviceName : IMatchItem, IEquatable<IDeviceName>
	{
		string Name { get; }
	}
}
