using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Datalog
{
	public partial class SimpleDatalog
	{
		/// <summary>
		/// Replays the whole logged data to the callback: a Start update with the header infos,
		/// one Data update per logged time (in time order) holding the values logged at that
		/// time, then a Stop update. The filter, when given, selects the channels by name.
		/// </summary>
		private void GetFullDatalogUpdates(Action<DatalogUpdate> callback, Func<string, bool> filter)
		{
			if (callback == null)
				return;

			var start = loggedData.WindowStartTime;
			var end = loggedData.WindowEndTime;
			var header = loggedData.HeaderInfos?.ToImmutableDictionary() ?? ImmutableDictionary<string, object>.Empty;

			callback(new DatalogUpdate(DatalogUpdateMode.Start, header,
				new DatalogUpdateInfo(start, end, start, new Dictionary<string, LoggedValue>(), DatalogUpdateInfoMode.Full)));

			var loggedValues = loggedData.Channels
				.Where(channel => filter == null || filter(channel.Key))
				.SelectMany(channel => channel.Value.Select(value => (name: channel.Key, value)))
				.GroupBy(x => x.value.Time)
				.OrderBy(group => group.Key);

			foreach (var group in loggedValues)
			{
				var values = new Dictionary<string, LoggedValue>();
				foreach (var (name, value) in group)
					values[name] = value;

				callback(new DatalogUpdate(DatalogUpdateMode.Data, header,
					new DatalogUpdateInfo(start, end, group.Key, values, DatalogUpdateInfoMode.Full)));
			}

			callback(new DatalogUpdate(DatalogUpdateMode.Stop, header,
				new DatalogUpdateInfo(start, end, end, new Dictionary<string, LoggedValue>(), DatalogUpdateInfoMode.Full)));
		}
	}
}
