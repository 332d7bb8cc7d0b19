// using Ixnemex.Core.Models.InformationNeededToOpen; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Core.Models.Units;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.IO;
namespace Ixnemex.Datalog
{
	/// <summary>
	/// Numeric log entry; the value is fixed at construction and cannot change afterwards.
	/// </summary>
	public class DeviceLogData : DeviceLogAbstract
	{
		public DeviceLogData(string id, double value) : base(id)
		{
		this.Value = value;}

		public double Value { get; }
	}
}
