/*
 * Contract for a rule that yields a boolean each time it is evaluated.
 */
namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public interface ITriggerRule
	{
		bool Evaluate();
	}
}
