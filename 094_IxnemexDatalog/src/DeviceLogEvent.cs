using System;
using Ixnemex.IO;
using Ixnemex.DeviceLog.Domains;
namespace Ixnemex.Datalog
{
	public class DeviceLogEvent : DeviceLogAbstract
	{
		public DeviceLogEvent(string id, object value, AdditionalData additional = null) : base(id)
		{
		this.Value = value;
		this.AdditionalData = additional;}

		/// <summary>No event: the decoder logs nothing for it (it skips a null event).</summary>
		public static readonly DeviceLogEvent Empty = null;

		public bool Active { get; set; }
		public object Value { get; }
		public AdditionalData AdditionalData { get; }
		public DateTime? TimeStamp { get; set; }
	}
}
