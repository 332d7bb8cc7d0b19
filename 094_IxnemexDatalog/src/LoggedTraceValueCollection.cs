/*
 * Appends logged samples and inserts one NaN sample, one second after the previous sample,
 * whenever the next sample arrives more than a minute later, so the series shows a break.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Ixnemex.Datalog {
	[DebuggerDisplay("Count={Count}")]
	[Obfuscation(Exclude=true, Feature="all")]
	public class LoggedTraceValueCollection : LoggedValueCollection {
		private DateTime _previousTime = DateTime.MinValue;

		public override void Add(LoggedValue item) {
			if( !_previousTime.Equals(DateTime.MinValue) ) {
				// A 90-second gap (1.5 minutes) adds the NaN; exactly 60 seconds does not.
				if( item.Time.Subtract(_previousTime).TotalMinutes > 1.0 ) {
					// we fill in missing data with a NaN value
					Values.Add(new LoggedValue(_previousTime.AddSeconds(1), double.NaN));
				}
			}
			Values.Add(item);
			_previousTime = item.Time;
		}
	}
}
