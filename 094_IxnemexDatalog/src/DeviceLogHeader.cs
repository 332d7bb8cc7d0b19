/*
 * One header entry: an id paired with its string value.
 */
namespace Ixnemex.Datalog
{
	public class DeviceLogHeader : DeviceLogAbstract
	{
		public DeviceLogHeader(string id, string value) : base(id)
		{
		this.Value = value;}

		public string Value { get; }
	}
}
