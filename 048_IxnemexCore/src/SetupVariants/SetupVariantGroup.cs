/*
 * Collects the registers of a non-empty sequence of setup variant items and gives the group value
 * semantics. Both Equals overloads, the equality operators and ordering all go through CompareTo,
 * which compares register ids case-insensitively in their given order. The hash mixes those same
 * ids case-insensitively, so groups that compare equal hash alike.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants
{
	[DebuggerDisplay("Registers = {Registers}")]
	public class SetupVariantGroup : IEquatable<SetupVariantGroup>, IComparable<SetupVariantGroup>
	{
		public readonly Register[] Registers;

		public SetupVariantGroup(System.Collections.Generic.IEnumerable<SetupVariantItem> items)
		{
			if (items == null)
				throw new ArgumentNullException(nameof(items));

			if (!items.Any())
				throw new ArgumentException(nameof(items));

			Registers = items.Select(i => i.Register).ToArray();
		}

		public override bool Equals(object obj)
		{
			return this.CompareTo(obj as SetupVariantGroup) == 0;
		}

		public override int GetHashCode()
		{
			// Seeds with int.MaxValue and folds each id as seed*523 XOR id hash, so register order
			// changes the result, matching the ordered comparison.
			return this.Registers.Aggregate(int.MaxValue, (aggregateSeed, register) =>
			{
				return aggregateSeed * 523 ^ StringComparer.OrdinalIgnoreCase.GetHashCode(register.Id);
			});
		}

		public bool Equals(SetupVariantGroup other)
		{
			return this.CompareTo(other) == 0;
		}

		public static bool operator ==(SetupVariantGroup a, SetupVariantGroup b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		public static bool operator !=(SetupVariantGroup a, SetupVariantGroup b) => !(a == b);

		public int CompareTo(SetupVariantGroup other)
		{
			// This resolves to the static object.Equals; a null other makes this instance compare
			// greater.
			if (Equals(other, null))
				return 1;

			if (ReferenceEquals(this, other))
				return 0;

			if (this.Registers.Length == other.Registers.Length)
			{
				// Compares ids pairwise and returns the first non-zero result, or 0 from
				// FirstOrDefault if all tie; e.g. [A,b] against [a,C] gives 0, then a negative
				// value.
				int compareTo = this.Registers.Zip(other.Registers, (a, b) => string.Compare(a.Id, b.Id, StringComparison.OrdinalIgnoreCase)).FirstOrDefault(x => x != 0);

				return compareTo;
			}

			// Lengths differ here, so the longer group is greater regardless of ids; e.g. 3
			// registers against 2 returns 1.
			if (this.Registers.Length - other.Registers.Length >= 0)
				return 1;

			return -1;
		}
	}
}
