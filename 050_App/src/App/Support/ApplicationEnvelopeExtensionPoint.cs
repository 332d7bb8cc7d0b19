/*
 * Works out whether an application envelope can be shown for the current project, returning the
 * first failing reason as an ApplicationEnvelopeAvailability value. The checks run in a fixed
 * order: project context, delta calculation mode, three registers looked up by id, compressor
 * state, then zero values. HasEnvelope reduces that result to a yes/no answer, and the helper
 * extensions in RegisterNumericExtensions supply the user-or-actual value logic.
 */
using System.ComponentModel.Composition;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof (IApplicationEnvelopeExtensionPoint))]
    class ApplicationEnvelopeExtensionPoint : IApplicationEnvelopeExtensionPoint
    {
        public bool HasEnvelope(IProjectContext projectContext)
        {
            return GetEnvelopeAvailability(projectContext) == ApplicationEnvelopeAvailability.Available;
        }

        /// <summary>
        /// Earlier checks take priority. For example, a project with the compressor stopped and a
        /// zero first register returns CompressorNotActive, because that check runs before the
        /// zero-value check.
        /// </summary>
        public ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext)
        {
            if (projectContext == null || projectContext.CurrentProject == null)
                return ApplicationEnvelopeAvailability.ProjectContextMissing;

            if (!IsDeltaCalculationModeValid(projectContext))
                return ApplicationEnvelopeAvailability.WrongDeltaCalculationMode;
            
            // First throws InvalidOperationException if no register has the id, so the project
            // must contain all three registers.
            var firstRegister = RegisterNumericCast.Cast(projectContext.CurrentProject.Registers.First(
                register => StringEqualityChecker.AreEqual(register.Id, StringTable.Get(652))));
            var secondRegister = RegisterNumericCast.Cast(
                projectContext.CurrentProject.Registers.First(
                    register => StringEqualityChecker.AreEqual(register.Id, StringTable.Get(5439))));
            var thirdRegister = RegisterNumericCast.Cast(projectContext.CurrentProject.Registers.First(
                register => StringEqualityChecker.AreEqual(register.Id, StringTable.Get(7674))));

            // The compressor counts as active when its register is inactive or reads exactly 1.0,
            // and as stopped only at 0.0. Any other reading, such as 0.5, gives neither state,
            // which leads to MissingParameters.
            var isCompressorActive = thirdRegister is { Active: false } || thirdRegister is { HasActualValue: true, ActualValue: 1.0 };
            var isCompressorStopped = thirdRegister is { HasActualValue: true, ActualValue: 0.0 };
            var hasCompressorState = isCompressorActive || isCompressorStopped;

            if (!(firstRegister.HasUserOrActualValue() && secondRegister.HasUserOrActualValue() && hasCompressorState))
                return ApplicationEnvelopeAvailability.MissingParameters;

            if (!isCompressorActive)
                return ApplicationEnvelopeAvailability.CompressorNotActive;

            // UserOrActualValue prefers the user value. A user value of 0 with an actual value of
            // 5 therefore still yields EnvelopeNotRequired.
            if (firstRegister.UserOrActualValue() == 0.0 || secondRegister.UserOrActualValue() == 0.0)
                return ApplicationEnvelopeAvailability.EnvelopeNotRequired;
            
            return ApplicationEnvelopeAvailability.Available;
        }

        /// <summary>
        /// Returns true when both numeric parameters already have actual values. Otherwise it
        /// requires at least one parameter whose id has the prefix, and every such parameter must
        /// have an actual value; with no match it returns false.
        /// </summary>
        private bool IsDeltaCalculationModeValid(IProjectContext projectContext)
        {
            var firstParameter =
                projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(
                    StringTable.Get(30));
            var secondParameter =
                projectContext.CurrentProject.SafeGetParameter<ParameterNumeric>(
                    StringTable.Get(53));
            if (firstParameter != null && firstParameter.HasActualValue &&
                secondParameter != null && secondParameter.HasActualValue)
                return true;

            var found = false;
            foreach (var parameter in projectContext.CurrentProject.Parameters)
            {
                if (parameter.Id.StartsWith(StringTable.Get(76)))
                {
                    found = true;
                    if (!parameter.HasActualValue)
                        return false;
                }
            }

            return found;
        }
    }
}
