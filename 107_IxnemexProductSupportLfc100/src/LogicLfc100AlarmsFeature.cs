/*
 * Specializes the shared alarms feature for this product by handing the base class a fixed reset
 * command, given as a parameter name and a value, along with the alarm manager, parameters feature
 * and dispatcher.
 */
using Ixnemex.Alarms.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.ProductSupport.Model.Features;
using System;

namespace Ixnemex.ProductSupport.Lfc100
{
    internal class LogicLfc100AlarmsFeature : LogicAlarmsFeature
    {
        public LogicLfc100AlarmsFeature(IAlarmManager alarmManager, IDeviceParametersFeature<LeProtParameterInfo> parametersFeature, IOperationDispatcher dispatcher) 
            : base(alarmManager, AlarmResetCommand, parametersFeature, dispatcher)
        {
        }

        /// <summary>
        /// Being static, this tuple is initialized before any instance exists, which lets the
        /// constructor pass it in its base call.
        /// </summary>
        private static (String Name, Double Value) AlarmResetCommand = (Name: "Control.AlarmReset", Value: 65535);
    }
}
