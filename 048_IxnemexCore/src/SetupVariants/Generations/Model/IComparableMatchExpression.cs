/*
 * Match expression that can also order its target against a candidate.
 */
namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public interface IComparableMatchExpression<T> : IMatchExpression<T>
	{
		int CompareTo(T candidate);
	}
}
