using Ixnemex.Alarms.Core;

namespace Ixnemex.Best.Zalmefen
{
    internal sealed class AlarmManagerHolder
    {
        /// <summary>
        /// Shared static slot, null until assigned; every reader sees the same alarm manager.
        /// </summary>
        internal static IAlarmManager AlarmManager;
    }

}
