/*
 * Reports through a MEF-exported extension point whether an application envelope is available for
 * the current project. HasEnvelope reduces the three-state availability to a bool. Availability
 * depends on a project being open and on firmware information parameters carrying actual values.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.LFC100;
using System.ComponentModel.Composition;

namespace Extensions
{
    /// <summary>
    /// The export carries an ExtensionGuid metadata value alongside the
    /// IApplicationEnvelopeExtensionPoint contract.
    /// </summary>
    [Export(typeof(IApplicationEnvelopeExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    internal class ApplicationEnvelopeExtension : IApplicationEnvelopeExtensionPoint
    {
        public bool HasEnvelope(IProjectContext projectContext)
        {
            return GetEnvelopeAvailability(projectContext) == ApplicationEnvelopeAvailability.Available;
        }

        public ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext)
        {
            // A null context or no current project counts as no device connected, while missing
            // firmware information gives AvailabilityUnknown rather than an unavailable state.
            if (projectContext == null || projectContext.CurrentProject == null)
                return ApplicationEnvelopeAvailability.Unavailable_NoDeviceConnected;
            if (!HasAllFirmwareInfoParameters(projectContext))
                return ApplicationEnvelopeAvailability.AvailabilityUnknown;
            return ApplicationEnvelopeAvailability.Available;
        }

        private bool HasAllFirmwareInfoParameters(IProjectContext projectContext)
        {
            ParameterNumeric cpuTypeParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGN6105KSH");
            ParameterNumeric controlDeviceHwIdParameter = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>("KGW6040K1");
            // Fast path: KGN6105KSH and KGW6040K1 both exist and both have actual values.
            if(cpuTypeParameter != null && cpuTypeParameter.HasActualValue && controlDeviceHwIdParameter != null && controlDeviceHwIdParameter.HasActualValue)
            {
                return true;
            }

            // Otherwise every parameter whose ID starts with KB must have an actual value, and the
            // first one without a value returns false at once.
            bool anyNestedSetupParametersFound = false;
            foreach (Parameter parameter in projectContext.CurrentProject.Parameters)
            {
                if (!parameter.Id.StartsWith("KB")) {
                    continue;
                }
                anyNestedSetupParametersFound = true;
                if (!parameter.HasActualValue)
                {
                    return false;
                }
            }

            // A project with no KB parameters at all returns false here, so it reports
            // AvailabilityUnknown.
            return anyNestedSetupParametersFound;
        }
    }
}
