using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;

namespace Ixnemex.Core.SetupVariants
{
	/// <summary>
	/// Represents a group of <see cref="SetupVariantTriggerItem"/>s.
	/// These items act as triggers of the setup variants.
	/// </summary>
	[DebuggerDisplay("RegisterIds = {RegisterIds}")]
	public partial class SetupVariantTriggerGroup : IEquatable<SetupVariantTriggerGroup>, IComparable<SetupVariantTriggerGroup>
	{
		/// <summary>
		/// Contains the register ids of this Trigger Group.
		/// </summary>
		public readonly string[] RegisterIds;

		/// <summary>
		/// Builds the group from the register ids of the items, keeping their order. An empty
		/// sequence is rejected, so RegisterIds always holds at least one id.
		/// </summary>
		public SetupVariantTriggerGroup(IEnumerable<SetupVariantTriggerItem> items)
		{
			if (items == null)
				throw new ArgumentNullException(nameof(items));

			// Any() enumerates the sequence once and Select enumerates it again, so a one-shot
			// sequence should be materialized first.
			if (!items.Any())
				throw new ArgumentException(nameof(items));

			RegisterIds = items
				.Select(c => c.RegisterId)
				.ToArray();
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns><c>true</c> if the specified object is equal to the current object, <c>false</c> otherwise.</returns>
		public override bool Equals(object obj) => CompareTo(obj as SetupVariantTriggerGroup) == 0;

		/// <summary>
		///  Serves as a hash function for a particular type.
		/// </summary>
		/// <returns> A hash code for the current object.</returns>
		public override int GetHashCode() => RegisterIds.Aggregate(int.MaxValue, (cur, next) => cur * 523 ^ StringComparer.OrdinalIgnoreCase.GetHashCode(next));

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="other">The object to compare with the current object.</param>
		/// <returns><c>true</c> if the specified object is equal to the current object, <c>false</c> otherwise.</returns>
		public bool Equals(SetupVariantTriggerGroup other) => CompareTo(other) == 0;

		/// <summary>
		/// A null left operand equals only a null right operand, so null == null is
		/// true here.
		/// </summary>
		public static bool operator ==(SetupVariantTriggerGroup a, SetupVariantTriggerGroup b) => a is null ? b is null : a.Equals(b);

		public static bool operator !=(SetupVariantTriggerGroup a, SetupVariantTriggerGroup b) => !(a == b);

		/// <summary>
		/// Compares this instance to a specified source and returns an indication
		/// of their relative values.
		/// </summary>
		/// <param name="other">Another instance to compare</param>
		/// <returns><c>1</c> if this instance is greater or if <paramref name="other"/> is <c>null</c>, <c>0</c> if equal and <c>-1</c> if this instance is less.</returns>
		public int CompareTo(SetupVariantTriggerGroup other)
		{
			// Equals(object, object) is true only when other is null, since this is never null; a
			// null is ordered below any group.
			if (Equals(other, null))
				return 1;

			if (ReferenceEquals(this, other))
				return 0;

			// Groups of equal length are compared id by id, ignoring case, and the first
			// difference decides. FirstOrDefault yields 0 when all ids match, so ["A","b"] equals
			// ["a","B"].
			if (RegisterIds.Length == other.RegisterIds.Length)
				return RegisterIds
					.Zip(other.RegisterIds, (left, right) => string.Compare(left, right, StringComparison.OrdinalIgnoreCase))
					.FirstOrDefault(v => v != 0);

			// Different lengths order by count alone, so a shorter group sorts first whatever its
			// ids are. Equal lengths return above, so this only ever yields 1 or -1.
			return RegisterIds.Length - other.RegisterIds.Length >= 0 ? 1 : -1;
		}

		/// <summary>
		/// Determines whether the specified object is less or equal than the current object.
		/// </summary>
		/// <param name="left">The left hand of the equation</param>
		/// <param name="right">The right hand of the equation</param>
		/// <returns><c>true</c> if the specified object is less or equal than the current object, <c>false</c> otherwise.</returns>
		public static bool operator <=(SetupVariantTriggerGroup left, SetupVariantTriggerGroup right) => left is null || left.CompareTo(right) <= 0;

		/// <summary>
		/// Determines whether the specified object is greater than the current object.
		/// </summary>
		/// <param name="left">The left hand of the equation</param>
		/// <param name="right">The right hand of the equation</param>
		/// <returns><c>true</c> if the specified object is greater than the current object, <c>false</c> otherwise.</returns>
		public static bool operator >(SetupVariantTriggerGroup left, SetupVariantTriggerGroup right) => !(left is null) && left.CompareTo(right) > 0;

		/// <summary>
		/// Determines whether the specified object is greater or equal than the current object.
		/// </summary>
		/// <param name="left">The left hand of the equation</param>
		/// <param name="right">The right hand of the equation</param>
		/// <returns><c>true</c> if the specified object is geater or equal than the current object, <c>false</c> otherwise.</returns>
		public static bool operator >=(SetupVariantTriggerGroup left, SetupVariantTriggerGroup right) => !(left is null)
			? left.CompareTo(right) >= 0
			: right is null;
	}
}
