/*
 * Contract for a test deciding whether one candidate of T matches.
 */
namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public interface IMatchExpression<T>
	{
		bool IsMatch(T candidate);
	}
}
