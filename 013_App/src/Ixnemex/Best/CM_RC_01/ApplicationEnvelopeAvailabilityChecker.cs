/*
 * Decides whether the application envelope can be shown for the current project by checking, in
 * order, that a project is loaded, that device info has been read, that three numeric registers
 * carry values, that no override is in force, and that neither the device nor its digital output
 * is switched off. The first check that fails picks the returned availability, and HasEnvelope is
 * true only for OK.
 */
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.CM_RC_01
{
    static class RegisterValueExtensions
    {
        public static bool HasUserOrActualValue(this RegisterNumeric register) => register.HasUserValue || register.HasActualValue;
        /// <summary>
        /// A user-entered value takes precedence over the value read from the device, so user 0
        /// with actual 1 gives 0.
        /// </summary>
        public static double? UserOrActualValue(this RegisterNumeric register) => register.UserValue ?? register.ActualValue;
    }
    [Export(typeof(IApplicationEnvelopeExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    class ApplicationEnvelopeExtensionPoint : IApplicationEnvelopeExtensionPoint
    {
        public bool HasEnvelope(IProjectContext projectContext)
        {
            return GetEnvelopeAvailability(projectContext) == ApplicationEnvelopeAvailability.OK;
        }

        public ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext)
        {
            if (projectContext?.CurrentProject is null)
            {
                return ApplicationEnvelopeAvailability.LoadProject;
            }

            if (!HasDeviceInfo(projectContext))
            {
                return ApplicationEnvelopeAvailability.LoadDeviceInfo;
            }

            // First throws when no register has the looked-up id, so all three registers must
            // exist in the project; as yields null when the register is not numeric.
            var deviceConfigured =
                projectContext.CurrentProject.Registers.First(register =>
                        StringEqualityChecker.AreEqual(register.Id, ResourceStringTable.GetString(652)))
                    as RegisterNumeric;
            var digitalOutputConfigured =
                projectContext.CurrentProject.Registers.First(register =>
                        StringEqualityChecker.AreEqual(register.Id, ResourceStringTable.GetString(5358)))
                    as RegisterNumeric;
            var overrideActive =
                projectContext.CurrentProject.Registers.First(register =>
                        StringEqualityChecker.AreEqual(register.Id, ResourceStringTable.GetString(7543)))
                    as RegisterNumeric;

            // Released means the override register is inactive or reads 1; an active register
            // reading 0 counts as present but not released, which leads to DeviceOverride below
            // rather than LoadAppSpecificData.
            var overrideReleased = overrideActive != null && (!overrideActive.Active || (overrideActive.HasActualValue && overrideActive.ActualValue == 1));
            var overrideValueZero = overrideActive != null && overrideActive.HasActualValue && overrideActive.ActualValue == 0;
            var noOverridePresent = overrideReleased | overrideValueZero;

            // An active override register with no actual value, or with any value other than 0 or
            // 1, ends up here.
            if (!deviceConfigured.HasUserOrActualValue() || !digitalOutputConfigured.HasUserOrActualValue() || !noOverridePresent)
                return ApplicationEnvelopeAvailability.LoadAppSpecificData;

            if (!overrideReleased)
                return ApplicationEnvelopeAvailability.DeviceOverride;

            return deviceConfigured.UserOrActualValue() == 0 || digitalOutputConfigured.UserOrActualValue() == 0
                ? ApplicationEnvelopeAvailability.DeviceOff
                : ApplicationEnvelopeAvailability.OK;
        }

        bool HasDeviceInfo(IProjectContext projectContext)
        {
            var energyParam =
                projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(ResourceStringTable.GetString(30));
            var energyAutoOffs =
                projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(ResourceStringTable.GetString(53));

            // Both named parameters already read from the device is enough to count as having
            // device info.
            if (energyParam?.HasActualValue == true && energyAutoOffs?.HasActualValue == true)
                return true;

            // Otherwise every parameter whose id starts with the looked-up prefix must have an
            // actual value, and at least one such parameter must exist; if none match, the result
            // is false.
            var allHaveValue = false;
            foreach (var parameter in projectContext.CurrentProject.Parameters)
            {
                if (parameter.Id.StartsWith(ResourceStringTable.GetString(76)))
                {
                    allHaveValue = true;
                    if (!parameter.HasActualValue)
                        return false;
                }
            }

            return allHaveValue;
        }
    }
}
