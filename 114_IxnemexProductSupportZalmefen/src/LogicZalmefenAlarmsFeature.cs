/*
 * Builds the shared alarms feature for these units. It passes a fixed reset command, given as a
 * name and value pair, along with the caller's alarm manager, parameter feature and dispatcher.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Zalmefen
{
	internal class LogicZalmefenAlarmsFeature : LogicAlarmsFeature
	{
		public LogicZalmefenAlarmsFeature(IAlarmManager alarmManager, IDeviceParametersFeature<LeProtParameterInfo> parametersFeature, IOperationDispatcher dispatcher) : base(alarmManager, AlarmResetCommand, parametersFeature, dispatcher){ }

		/// <summary>
		/// Being static, it is set before any constructor runs, so the base constructor call can
		/// use it.
		/// </summary>
		private static (string name, double value) AlarmResetCommand = ("Alarm.Reset", 0xFFFF);

	}
}
