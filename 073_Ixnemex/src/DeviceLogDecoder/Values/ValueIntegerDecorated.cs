/*
 * Pairs a long with ready-made text: ToString returns that text for any culture, while AsObject
 * and AsDouble give the number. With no lookup or unit id, DisplayUnit is the stored unit or
 * empty.
 */
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueIntegerDecorated : ValueInteger, IValueIntegerDecorated
	{
		public ValueIntegerDecorated(long value, string decoratedValue, bool hidden, string displayUnit, string prefix, string suffix)
			: base(value, hidden, displayUnit, prefix, suffix, null)
		{

			DecoratedValue = decoratedValue;
		}

		private string _decoratedValue;
		public string DecoratedValue { get => _decoratedValue; private set => _decoratedValue = value; }

		public override string ToString(CultureInfo provider)
		{
			return DecoratedValue;
		}
	}
}
