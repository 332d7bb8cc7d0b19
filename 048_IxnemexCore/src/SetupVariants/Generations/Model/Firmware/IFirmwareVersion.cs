/*
 * Describes a matchable firmware item carrying a Version, comparable and equatable.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Firmware
{
	public interface IFirmwareVersion : IMatchItem, IEquatable<IFirmwareVersion>, IComparable<IFirmwareVersion>
	{
		Version Version { get; }
	}
}
