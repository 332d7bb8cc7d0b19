using System.Collections.Generic;
using System.Windows.Threading;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
	public partial class DorreviaAlarm
	{
		/// <summary>
		/// One alarm read from its code, time stamp and value parameters; the shared timer delays
		/// the update after a change of any of them.
		/// </summary>
		public DorreviaAlarm(DispatcherTimer sharedTimer, Parameter alarmCodeParameter, Parameter timeStampParameter, Parameter alarmValueParameter,
			IDictionary<int, AlarmType> alarmTypeDictionary, IAlarmMapping alarmMapping, ITimeZoneManager timeZoneManager)
			: base(sharedTimer, new[] { alarmCodeParameter, timeStampParameter, alarmValueParameter }, alarmTypeDictionary)
		{
			_alarmCodeParameter = alarmCodeParameter;
			_timeStampParameter = timeStampParameter;
			_alarmValueParameter = alarmValueParameter;
			_alarmMapping = alarmMapping;
			_timeZoneManager = timeZoneManager;
		}
	}
}
