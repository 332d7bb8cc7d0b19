using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor.Alarms;
public partial class BrataLorAlarm : DelayedAlarm
{
}
