/*
 * Adapts the shared alarm feature by giving it this device's alarm-reset data item and value; all
 * other alarm behaviour comes from LogicAlarmsFeature.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Icp
{
    public class LogicIcpAlarmsFeature : LogicAlarmsFeature
    {
        /// <summary>The data item used to reset the ICPs alarms</summary>
        private static (string MappingKey, double Value) AlarmResetCommand = ("Control.AlarmReset", 65535);

        /// <summary>
        /// Forwards every dependency unchanged and adds the fixed reset command, mapping key plus
        /// value, for the base class to use.
        /// </summary>
        public LogicIcpAlarmsFeature(IAlarmManager alarmManager,
            IDeviceParametersFeature<LeProtParameterInfo> parametersFeature,
             IOperationDispatcher dispatcher) : base(alarmManager, AlarmResetCommand, parametersFeature, dispatcher) { }
    }
}
