/*
 * Adapts the shared LFC device update dialog view model to LFC202 projects. When a current project
 * with parameters exists, the constructor picks the compressor name and serial number text
 * parameters. It also sets the envelope file, refrigerant and cold plate valve parameters to null.
 * Single-file firmware transfer is allowed at BestSuperUser level and above, or when the project
 * is open in edit mode. No update password is ever requested.
 */
using System;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.LFC.ViewModel;
// using Ixnemex.Best.LFC.Views;
using Ixnemex.Core.Models;
using Ixnemex.Best.UI;
using LFC202Support;

namespace Ixnemex.Best.LFC202.ViewModel
{
    public class Lfc202DeviceUpdateDialogViewModel : LfcDeviceUpdateDialogViewModel
    {
        private IApplicationService _applicationService;
        public Lfc202DeviceUpdateDialogViewModel(IProjectContextProvider projectContextProvider, IExtensionManager extensionManager, IApplicationService applicationService) 
            : base(projectContextProvider,extensionManager)
        {
            _applicationService = applicationService;

            if (ProjectContext.CurrentProject != null)
            { 
                if (ProjectContext.CurrentProject.Parameters is not null)
                {
                    // First throws if no parameter has this ID, and the as cast gives null when
                    // the parameter found is not a ParameterText.
                    CompressorNameParameter = ProjectContext.CurrentProject.Parameters.First(p => p.Id == Lfc202ExtraProperties.CompressorName) as ParameterText;
                    CompressorSerialNumberParameter = ProjectContext.CurrentProject.Parameters.First(p => p.Id == Lfc202ExtraProperties.CompressorSerialNumber) as ParameterText;
                    EnvelopeFileParameter = null;
                    RefrigerantParameter = null;
                    ColdPlateValveTypeParameter = null;
                }
            }
        }

        public override Type SimpleFirmwareUpdateDialogViewModelType => typeof(Lfc202DeviceUpdateDialogViewModel);

        protected override bool IsSingleFirmwareFileTransferAllowed
        {
            get
            {
                // Binaries that are allowed to be transfered to the device from this context path:
                // Fw.bin, Hw.bin, Settings.xml or Critical.xml
                if (_applicationService.UserLevel >= UserLevel.BestSuperUser)
                {
                    return true;
                }
                // A missing edit property, or one with a null value, counts as not in edit mode. A
                // value that is not a bool throws on the cast.
                bool isOpenedInEditMode = (bool)(_projectContext.Properties.GetProperty(ExtraProperties.EditName)?.Value ?? false);
                return isOpenedInEditMode;
            }
        }

        protected override bool NeedsDeviceUpdateUserPassword(string selectedFirmwareVersion, bool isDowngrade, out string? dialogText, out string? expectedPassword)
        {
            // Both outputs are set to null because out parameters must be assigned before the
            // method returns.
            dialogText = null;
            expectedPassword = null;
            return false;
        }
    }
}
