/*
 * Decides whether the current project offers an application envelope, and otherwise reports a
 * specific reason why not. GetEnvelopeAvailability runs ordered checks and returns the first
 * failing reason: whether a context and project exist, then the emission threshold parameters
 * through HasEmissionThresholdParameters, then three numeric registers looked up by id.
 * HasEnvelope reduces that result to a boolean. The RegisterNumeric extension helpers supply the
 * user-or-actual register values used here.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.ICP.Device;
// using Ixnemex.ICP.Messages.ResponseDataPoints;

namespace Extensions
{
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(IApplicationEnvelopeExtensionPoint))]
    class ApplicationEnvelopeExtensionPoint : IApplicationEnvelopeExtensionPoint
    {
        public bool HasEnvelope(IProjectContext projectContext)
        {
            return GetEnvelopeAvailability(projectContext) == ApplicationEnvelopeAvailability.Available;
        }

        public ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext)
        {
            if (projectContext == null || projectContext.CurrentProject == null)
            {
                return ApplicationEnvelopeAvailability.Unavailable_NoDeviceConnected;
            }

            if (!HasEmissionThresholdParameters(projectContext))
            {
                return ApplicationEnvelopeAvailability.Unavailable_DeviceConfigUnknown;
            }

            // Each lookup matches a register by its ModelId Id, and First takes the earliest match
            // in the project's register list.
            var turbulationExhaustRegister = projectContext.CurrentProject.Registers.First((Register register) => ((ModelId)register).Id == "Register_PhysicalValueTurbulationExhaust") as RegisterNumeric;
            var sensorBitRegister = projectContext.CurrentProject.Registers.First((Register register) => ((ModelId)register).Id == "Register_PhysicalValueSensorBit") as RegisterNumeric;
            var mainStatusRegister = projectContext.CurrentProject.Registers.First((Register register) => ((ModelId)register).Id == "Register_GuiMainStatusBit") as RegisterNumeric;

            // The status counts as on when the status register is inactive or its actual value is
            // 1, and as off only when its actual value is 0. Any other value, a missing value or a
            // null register leaves hasStatus false.
            var isStatusOn = (mainStatusRegister is { Active: false }) ||
                       (mainStatusRegister is { HasActualValue: true } && mainStatusRegister.ActualValue.Value == 1);
            var isStatusOff = mainStatusRegister is { HasActualValue: true } && mainStatusRegister.ActualValue.Value == 0;
            var hasStatus = isStatusOn || isStatusOff;

            // Missing values are checked before the status. For example, status 0 with both
            // registers set yields Unavailable below, but status 0 with the sensor bit unset
            // yields DeviceNotConfigured here.
            if (!turbulationExhaustRegister.HasUserOrActualValue() || !sensorBitRegister.HasUserOrActualValue() || !hasStatus)
            {
                return ApplicationEnvelopeAvailability.Unavailable_DeviceNotConfigured;
            }
            if (!isStatusOn)
            {
                return ApplicationEnvelopeAvailability.Unavailable;
            }
            // This is reached only with both values present and the status on. A value of exactly
            // 0 in either register, for example exhaust 2 and sensor bit 0, means the device is
            // configured without an envelope.
            if (turbulationExhaustRegister.UserOrActualValue() == 0.0 || sensorBitRegister.UserOrActualValue() == 0.0)
            {
                return ApplicationEnvelopeAvailability.Unavailable_DeviceConfiguredWithoutEnvelope;
            }
            return ApplicationEnvelopeAvailability.Available;
        }

        /// <summary>
        /// Returns true when the unit scale and unit factor parameters both exist with actual
        /// values. Otherwise it returns true only if at least one parameter id starts with the
        /// alert prefix and every such parameter has an actual value.
        /// </summary>
        private bool HasEmissionThresholdParameters(IProjectContext projectContext)
        {
            var scaleParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("Parameter_emission_threshold_euse_AAN1Mar2024_unit_scale");
            var factorParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("Parameter_emission_threshold_euse_AAN1Mar2024_unit_factor");
            if (scaleParameter != null && scaleParameter.HasActualValue && factorParameter != null && factorParameter.HasActualValue)
            {
                return true;
            }

            var hasAlertParameter = false;

            foreach (var parameter in projectContext.CurrentProject.Parameters)
            {
                if (((ModelId)parameter).Id.StartsWith("Alert_emission_conditionally_turbulation_exhaust"))
                {
                    hasAlertParameter = true;

                    // One matching parameter without an actual value fails the whole check at
                    // once.
                    if (!parameter.HasActualValue)
                    {
                        return false;
                    }
                }
            }

            return hasAlertParameter;
        }
    }
}
