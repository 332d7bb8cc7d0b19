/*
 * Accepts a candidate only when it reports itself matchable and equals the non-null target given
 * at construction, with no ordering involved.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public class EqualityMatchExpression<T> : IMatchExpression<T>
		where T : class, IMatchItem, IEquatable<T>
	{
		private readonly T _target;

		public EqualityMatchExpression(T target)
		{
			_target = target ?? throw new ArgumentNullException(nameof(target));
		}

		public bool IsMatch(T candidate)
		{
			return candidate.IsMatchable && _target.Equals(candidate);
		}
	}
}
