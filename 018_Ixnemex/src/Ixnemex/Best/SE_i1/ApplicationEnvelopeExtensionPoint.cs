/*
 * Decides whether an application envelope can be offered for the current project by running a
 * fixed sequence of checks over its parameters and registers. HasEnvelope reduces the graded
 * status from GetEnvelopeAvailability to a yes/no answer. GetEnvelopeAvailability requires a
 * project, then asks IsCompressorChosen, then reads four numeric registers by id. It returns the
 * first unavailability reason that applies and falls through to Available. Because the checks run
 * in order, a project failing several of them reports only the earliest reason.
 */
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Registers; (no such namespace in this version)
using Ixnemex.SE_i1.Mapping;

namespace Ixnemex.Best.SE_i1
{
    /// <inheritdoc cref="IApplicationEnvelopeExtensionPoint" />
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IApplicationEnvelopeExtensionPoint))]
    public class ApplicationEnvelopeExtensionPoint : IApplicationEnvelopeExtensionPoint
    {
        /// <inheritdoc />
        public bool HasEnvelope(IProjectContext projectContext)
        {
            // Only Available counts as true; every other status, including AvailabilityUnknown,
            // gives false.
            return this.GetEnvelopeAvailability(projectContext) == ApplicationEnvelopeAvailability.Available;
        }

        /// <inheritdoc />
        public ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext)
        {
            // A null context or a missing project returns before any parameter or register lookup.
            if (projectContext?.CurrentProject == null)
            {
                return ApplicationEnvelopeAvailability.AvailabilityUnknown;
            }

            if (!IsCompressorChosen(projectContext))
            {
                return ApplicationEnvelopeAvailability.Unavailable_DeviceNotConfigured;
            }

            // get the needed params
            var register2 = projectContext.CurrentProject.Registers
                .First(x => x.Id == StringTable.ReadPackedString(282)) as RegisterNumeric;
            // Each looked-up id must exist among the registers, because First throws when nothing
            // matches.
            var register3 = projectContext.CurrentProject.Registers
                .First(x => x.Id == StringTable.ReadPackedString(4852)) as RegisterNumeric;
            var parameterNumeric = projectContext.CurrentProject.Registers
                .First(x => x.Id == StringTable.ReadPackedString(6298)) as RegisterNumeric;
            var numericRegister = projectContext.CurrentProject.Registers
                .First(x => x.Id == StringTable.ReadPackedString(6329)) as RegisterNumeric;

            // evaluate the state of the last register
            var isInactiveOrOne = numericRegister != null &&
                (!numericRegister.Active || (numericRegister.HasActualValue && numericRegister.ActualValue.Value == 1d));
            // For the last register, "inactive" and "value 1" share one flag and "value 0" has its
            // own. An active register with actual value 2, or with no actual value, leaves both
            // flags false.
            var isZero = numericRegister != null && numericRegister.HasActualValue &&
                numericRegister.ActualValue.Value == 0d;

            // check if all needed values are available
            if (!register2.HasUserOrActualValue() || !register3.HasUserOrActualValue() ||
                !parameterNumeric.HasUserOrActualValue() || !(isInactiveOrOne || isZero))
            {
                // Reached when any of the first three registers has neither a user nor an actual
                // value, or when the last register's state fits neither flag.
                return ApplicationEnvelopeAvailability.Unavailable_DeviceConfigUnknown;
            }

            // check if is replaced
            if (!isInactiveOrOne ||
                Sei1MappingLibrary.CheckIsC1C2ReplacementSelected(register2.ActualValue, null))
            {
                // An actual value of 0 on the last register sets isZero but not isInactiveOrOne,
                // so it ends here. A replacement reported by the mapping library for register2's
                // actual value also ends here.
                return ApplicationEnvelopeAvailability.Unavailable_DeviceConfiguredWithoutEnvelope;
            }

            // check if better values are available
            if (register2.UserOrActualValue() == 0.0 || register3.UserOrActualValue() == 0.0)
            {
                // The user value takes precedence, so user 0 with actual 5 still counts as 0 and
                // yields Unavailable.
                return ApplicationEnvelopeAvailability.Unavailable;
            }

            // all seems okay
            return ApplicationEnvelopeAvailability.Available;
        }

        /// <summary>
        /// Checks if a compressor is chosen via the compressor parameters or if all user parameters have a value.
        /// </summary>
        /// <param name="projectContext">Current project context.</param>
        /// <returns>True if a compressor is chosen, otherwise false.</returns>
        private bool IsCompressorChosen(IProjectContext projectContext)
        {
            var param1 = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(StringTable.ReadPackedString(1));
            var param2 = projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(StringTable.ReadPackedString(24));
            // When both of these parameters have actual values, the answer is settled without
            // scanning the parameter list.
            if (param1 != null && param1.HasActualValue && param2 != null && param2.HasActualValue)
            {
                return true;
            }

            var userParameterExist = false;
            foreach (var parameter in projectContext.CurrentProject.Parameters)
            {
                // Otherwise every parameter whose id has this prefix must carry an actual value,
                // and the first one without a value ends the scan with false.
                if (parameter.Id.StartsWith(StringTable.ReadPackedString(47)))
                {
                    userParameterExist = true;
                    if (!parameter.HasActualValue)
                    {
                        return false;
                    }
                }
            }

            // This is false when no id matched the prefix, so an empty match does not count as a
            // chosen compressor.
            return userParameterExist;
        }
    }
}
