/*
 * Builds device handling on one numeric run parameter, whose nonzero actual value means the device
 * is running. The constructor looks that parameter up by id and forwards a parameter manager and a
 * setup-variant service from the context registry to the base. Changes to the parameter's
 * ActualValue raise the running-changed event. While the device runs, register transfer is limited
 * unless expert level is set. Datalog-error checking returns false here, while a protected helper
 * matches active alarms in the registry's alarm manager against a device error code.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using System.Linq;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Alarms.Core;
using Ixnemex.Core.SetupVariants;


namespace Ixnemex.Device.DeviceHandling
{
    public class DeviceHandlingStandard : DeviceHandlingBase
    {
        protected readonly ParameterNumeric _deviceRunParameter;

        protected readonly IContextRegistry _contextRegistry;

        public DeviceHandlingStandard(string deviceRunParameterId,
                                      string featureGenProductRegisterId,
                                      string featureGenSerialNoRegisterId,
                                      string fwVersionParameterId,
                                      IDictionary<string, Parameter> parameters,
                                      IDictionary<string, Register> registers,
                                      IContextRegistry contextRegistry)
            : base(featureGenProductRegisterId,
                   featureGenSerialNoRegisterId,
                   fwVersionParameterId,
                   parameters,
                   registers,
                   contextRegistry.GetValue<IParameterManager>("IParameterManager"),
                   contextRegistry.GetValue<ISetupVariantGenerationService>("ISetupVariantGenerationService")
            )
        {
            parameters.TryGetValue(deviceRunParameterId, out var param);
            _deviceRunParameter = param as ParameterNumeric;
            _contextRegistry = contextRegistry;

            // Reached both when the id is absent from the dictionary and when it maps to a
            // non-numeric parameter, since the as-cast then yields null.
            if (_deviceRunParameter == null)
            {
                throw new ArgumentException(deviceRunParameterId + "Device setup file does not contain a valid device run parameter");
            }

            _deviceRunParameter.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "ActualValue")
                {
                    RaiseIsDeviceRunningChangedEvent();
                }
            };
        }

        protected override bool IsDeviceRegisterValueTransferAllowed(Register register, bool isExpertLevel)
        {
            // Expert level or a stopped device allows every register; while running, only
            // registers with no write condition pass.
            if (isExpertLevel || !IsDeviceRunning())
            {
                return true;
            }

            return register.WriteCondition == WriteConditionType.None;
        }

        public override bool IsDeviceRunning()
        {
            return _deviceRunParameter != null && _deviceRunParameter.ActualValue != null && _deviceRunParameter.ActualValue != 0;
        }

        protected override bool? InternalHasDeviceDatalogError()
        {
            return false;
        }

        protected bool? ImplHasDeviceDatalogError(int alarmErrorCode)
        {
            var alarmManager = _contextRegistry.GetValue<IAlarmManager>("IAlarmManager");
            if (alarmManager == null)
                return default;           

            // No alarm has a timestamp yet, so the answer is unknown (null) rather than false.
            if (alarmManager.Alarms.All(a => a.TimeStamp == null))
            {
                return default;
            }

            return alarmManager.Alarms.Any(a => a.IsActive && a.AlarmType?.DeviceErrorCode == alarmErrorCode);
        }
    }
}
