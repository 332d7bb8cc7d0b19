/*
 * View model for the VariPack transfer dialog. It shows the factory-settings checkbox only for
 * user-to-actual transfers. On OK it copies that checkbox and the hidden-transfer choice onto a
 * Modbus device helper, then runs the base OK logic.
 */
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Localization
{
    internal class VariPackTransferDialog : TransferDialogViewModel
    {
        public VariPackTransferDialog(IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider) 
            : base(dataService, projectContextProvider)
        {
        }

        public override bool IsProductSettingVisible => mode == TransferMode.UserToActual;

        public override string CheckBoxProductSettingString => Ixnemex.Best.VariPack.Properties.Resources.TextTransferFactoryDefaults;

        protected override void Ok_Executed()
        {
            // Any other helper type receives neither flag, and only the base OK logic runs.
            if (_projectContext.DeviceManager.DeviceHelper is DeviceHelperExtension.ModbusDeviceHelper blpHelper)
            {
                blpHelper.TransferFactorySettings = ProductSetting;
                blpHelper.TransferHidden = TransferHidden;
            }
            base.Ok_Executed();
        }
    }
}
