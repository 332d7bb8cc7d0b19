/*
 * Pairs a string id with an object value, both fixed at construction.
 */
namespace Ixnemex.Datalog
{
	public class NamedValue
	{
		private readonly string _id;
		private readonly object _value;

		public NamedValue(string id, object value)
		{
			_id = id;
			_value = value;
		}

		public string Id => _id;

		public object Value => _value;
	}
}
