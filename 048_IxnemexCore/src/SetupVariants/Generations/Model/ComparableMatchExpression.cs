/*
 * Matches a candidate that is matchable and equal to a fixed non-null target, and exposes the
 * target's ordering so range expressions can use it as a bound.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public class ComparableMatchExpression<T> : IComparableMatchExpression<T>
		where T : class, IMatchItem, IEquatable<T>, IComparable<T>
	{
		private readonly T _target;

		public ComparableMatchExpression(T target)
		{
			_target = target ?? throw new ArgumentNullException(nameof(target));
		}

		public bool IsMatch(T candidate)
		{
			return candidate.IsMatchable && _target.Equals(candidate);
		}

		public int CompareTo(T candidate)
		{
			return _target.CompareTo(candidate);
		}
	}
}
