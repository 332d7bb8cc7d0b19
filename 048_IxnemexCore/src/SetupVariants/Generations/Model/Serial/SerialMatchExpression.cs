/*
 * Comparable match expression whose target is a serial number, usable as range bound.
 */
namespace Ixnemex.Core.SetupVariants.Generations.Model.Serial
{
	public class SerialMatchExpression : ComparableMatchExpression<ISerialNumber>
	{
		public SerialMatchExpression(ISerialNumber serial) : base(serial)
		{
		}
	}
}
