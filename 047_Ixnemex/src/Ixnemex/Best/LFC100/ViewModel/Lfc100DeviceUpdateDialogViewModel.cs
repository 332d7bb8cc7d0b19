/*
 * LFC100 device update dialog that adds three things to the shared LFC one. The constructor binds
 * five project parameters by id. Single-file firmware transfer is allowed for expert users or
 * projects flagged for it. Downgrades to certain 1.x firmware require a password.
 */
using System;
using System.Linq;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.LFC.ViewModel;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using static Ixnemex.LFC100.Constants;

namespace Ixnemex.Best.LFC100.ViewModel
{
    public class Lfc100DeviceUpdateDialogViewModel : LfcDeviceUpdateDialogViewModel
    {
        private IApplicationService applicationService;

        public Lfc100DeviceUpdateDialogViewModel(IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, IApplicationService applicationService) : base(projectContextProvider, extensionManager)
        {
            this.applicationService = applicationService;

            if (ProjectContext.CurrentProject != null)
            {
                if (ProjectContext.CurrentProject.Parameters != null)
                {
                    // First throws if an id is absent, and the as cast yields null if the
                    // parameter has another type; only a null project or parameter list is
                    // skipped.
                    CompressorNameParameter = ProjectContext.CurrentProject.Parameters.First((p) => string.Equals(p.Id, ParameterIds.CompressorName)) as ParameterText;
                    CompressorSerialNumberParameter = ProjectContext.CurrentProject.Parameters.First((p) => string.Equals(p.Id, ParameterIds.CompressorSerialNumber)) as ParameterText;
                    EnvelopeFileParameter = ProjectContext.CurrentProject.Parameters.First((p) => string.Equals(p.Id, ParameterIds.EnvelopeFile)) as ParameterText;
                    RefrigerantParameter = ProjectContext.CurrentProject.Parameters.First((p) => string.Equals(p.Id, ParameterIds.Refrigerant)) as ParameterNumeric;
                    ColdPlateValveTypeParameter = ProjectContext.CurrentProject.Parameters.First((p) => string.Equals(p.Id, ParameterIds.ColdPlateValveType)) as ParameterNumeric;
                }
            }
        }

        public override Type SimpleFirmwareUpdateDialogViewModelType => typeof(Lfc100DeviceUpdateDialogViewModel);

        /// <summary>
        /// A missing property counts as false; a user level of 100 or more allows the transfer
        /// regardless.
        /// </summary>
        protected override bool IsSingleFirmwareFileTransferAllowed => applicationService.UserLevel >= 100 || (bool)(_projectContext.Properties.GetProperty("AllowSingleFirmwareFileTransfer")?.Value ?? false);

        protected override bool NeedsDeviceUpdateUserPassword(string selectedFirmwareVersion, bool isDowngrade, out string dialogText, out string expectedPassword)
        {
            if (isDowngrade)
            {
                var firmwareVersion = new FirmwareVersion(selectedFirmwareVersion);

                // Examples: downgrading to 1.60 needs the password, 1.56 is exempt, and 1.76 is
                // above the 75 minor limit; upgrades never need one.
                if (LFCSystemInfo.GetBaseMajorVersion(firmwareVersion.Major) == 1 && firmwareVersion.Minor <= 75 && (firmwareVersion.Major != 1 || firmwareVersion.Minor != 56))
                {
                    dialogText = Properties.Resources.DowngradeVer175PasswordDialogText;
                    expectedPassword = "<DOWNGRADE_PASSWORD>";
                    return true;
                }
            }

            // Every other case needs no password, and both out values are cleared.
            dialogText = null;
            expectedPassword = null;
            return false;
        }
    }
}
