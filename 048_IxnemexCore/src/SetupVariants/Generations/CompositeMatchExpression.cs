/*
 * Combines several match expressions with OR logic. A candidate matches when any member matches;
 * members are tried in list order, checking stops at the first hit, and an empty list matches
 * nothing.
 */
using Ixnemex.Core.SetupVariants.Generations.Model;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Core.SetupVariants.Generations
{
	public class CompositeMatchExpression<T> : IMatchExpression<T>
	{
		public CompositeMatchExpression(IEnumerable<IMatchExpression<T>> expressions)
		{
			MatchExpressions = expressions?.ToImmutableList() ?? throw new ArgumentNullException(nameof(expressions));
		}

		public IImmutableList<IMatchExpression<T>> MatchExpressions { get; }

		public bool IsMatch(T candidate)
		{
			return MatchExpressions.Any(expr => expr.IsMatch(candidate));
		}
	}
}
