/*
 * Detects whether a parameter set contains the FreqInvDeac parameter; if it does, it supplies a
 * warning text and offers a details dialog that shows help text through the injected view service,
 * while warning visibility is never decided here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.VariSpeed.Properties;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    /// <summary>
    /// The ExtensionGuid matches the one on ResourceExtensionPoint, so both exports carry the same
    /// identifier.
    /// </summary>
    [Export(typeof(IHiddenParameterDifferencesExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    internal class HiddenParameterDifferencesExtension :
        IHiddenParameterDifferencesExtensionPoint
    {
        private const string FreqInvDeacId = "FreqInvDeac";
        private readonly IViewService viewService;

        [ImportingConstructor]
        public HiddenParameterDifferencesExtension(
            IViewService viewService)
        {
            if (viewService is null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            this.viewService = viewService;
        }

        public void ExecuteDetailsDialog()
        {
            // Only an OK button is offered, so the dialog result is discarded.
            _ = this.viewService.MessageDialog(
                Resources.WarningText,
                Resources.FrequencyInverterDeacHelpText,
                System.Windows.MessageBoxButton.OK);
        }

        public string GetWarningText(
            IEnumerable<Parameter> parameters)
        {
            // String Equals here is ordinal and case-sensitive, so an Id of "freqinvdeac" yields
            // no warning.
            return parameters.Any(p => p.Id.Equals(FreqInvDeacId))
                ? Resources.FrequencyInverterDeacWarningText
                : null;
        }

        public bool? GetWarningVisibility(
            IEnumerable<Parameter> parameters)
        {
            return null;
        }

        public bool HasDetailsDialog(
            IEnumerable<Parameter> parameters)
        {
            // Static Equals tolerates a null Id and returns false for it, with the same ordinal
            // match as GetWarningText.
            return parameters.Any(p => Equals(p.Id, FreqInvDeacId));
        }
    }
}
