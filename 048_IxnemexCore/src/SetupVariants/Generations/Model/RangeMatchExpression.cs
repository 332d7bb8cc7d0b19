/*
 * Matches candidates lying between two bounds, both ends inclusive; a null bound leaves that side
 * open.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public class RangeMatchExpression<T> : IMatchExpression<T>
		where T : IMatchItem, IComparable<T>, IEquatable<T>
	{
		public RangeMatchExpression(IComparableMatchExpression<T> from, IComparableMatchExpression<T> to)
		{
			From = from;
			To = to;
		}

		public IComparableMatchExpression<T> From { get; }
		public IComparableMatchExpression<T> To { get; }

		public bool IsMatch(T candidate)
		{
			// Bounds compare their target against the candidate, so From <= 0 means From <=
			// candidate; a null bound yields 0 and passes.
			return candidate.IsMatchable && (From?.CompareTo(candidate) ?? 0) <= 0 && (To?.CompareTo(candidate) ?? 0) >= 0;
		}
	}
}
