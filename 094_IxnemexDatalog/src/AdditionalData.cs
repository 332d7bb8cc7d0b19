/*
 * Base type for extra event details, turned into text through a decorator.
 */
using Ixnemex.Core.Models.Units;
namespace Ixnemex.Datalog
{
	public abstract class AdditionalData
	{
			public abstract string GetText(IAdditionalDataDecorator additionalDataDecorator);
  }
}
