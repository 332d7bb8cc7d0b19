/*
 * Describes a matchable serial number given as text, with ordering and equality.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Serial
{
	public interface ISerialNumber : IMatchItem, IComparable<ISerialNumber>, IEquatable<ISerialNumber>
	{
		string SerialText { get; }
	}
}
