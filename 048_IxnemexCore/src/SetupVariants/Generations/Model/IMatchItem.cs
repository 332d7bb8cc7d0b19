/*
 * Item exposing a flag that the match expressions check before comparing.
 */
namespace Ixnemex.Core.SetupVariants.Generations.Model
{
	public interface IMatchItem
	{
		bool IsMatchable { get; }
	}
}
