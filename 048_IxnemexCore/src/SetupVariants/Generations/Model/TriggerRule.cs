/*
 * Wraps a non-null delegate as a trigger rule; each Evaluate call runs the delegate again, with no
 * caching.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public class TriggerRule : ITriggerRule
	{
		private readonly Func<bool> _evaluator;

		public TriggerRule(Func<bool> evaluator)
		{
			_evaluator = evaluator ?? throw new ArgumentNullException(nameof(evaluator));
		}

		public bool Evaluate()
		{
			return _evaluator.Invoke();
		}
	}
}
