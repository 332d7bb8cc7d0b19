using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Services;

/// <summary>
/// Maintains the actual list of Logged Alarms.
/// </summary>
public interface ILoggedAlarmsDataService
{
		/// <summary>
		/// Occurs when [logged alarms changed].
		/// </summary>
		event EventHandler<LoggedAlarmsEventArgs>? LoggedAlarmsChanged;
		
		/// <summary>
		/// Gets the alarms asynchronous.
		/// </summary>
		/// <param name="filter">The filter.</param>
		/// <returns></returns>
		Task<IEnumerable<KeyValuePair<DateTime, DatalogAlarm>>> GetAlarmsAsync(Func<KeyValuePair<DateTime, DatalogAlarm>, bool> filter);
}
