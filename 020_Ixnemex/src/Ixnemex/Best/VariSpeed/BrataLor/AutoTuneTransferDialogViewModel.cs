/*
 * Lets the transfer dialog offer an autotune when a transfer writes into the actual values. On OK,
 * it schedules the autotune on the project's device helper if the user ticked it, then the base OK
 * handling runs.
 */
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
// using Ixnemex.Best.VariSpeed.UI.CommissioningDataTransfer; (no such namespace in this version)
// using Ixnemex.Communication.Interfaces; (no such namespace in this version)
using System.Windows;
using Ixnemex.Best.VariSpeed.BrataLor;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    internal class AutoTuneTransferDialogViewModel : TransferDialogViewModel
    {

        public AutoTuneTransferDialogViewModel(IDataService dataService, IProjectContextProvider projectContextProvider) : base(dataService, projectContextProvider)
        {
        }
        /// <summary>
        /// Autotune is offered only when the mode copies defaults or user values into actual
        /// values. Every other mode hides it.
        /// </summary>
        public override bool IsAutoTuneVisible
        {
            get { return mode == TransferMode.DefaultToActual || mode == TransferMode.UserToActual; }
        }

        protected override void Ok_Executed()
        {
            // The cast runs before any check. So whenever OK is pressed, the device helper must be
            // a ModbusSerialDeviceHelper, or an InvalidCastException is thrown.
            DeviceHelperExtensionPoint.ModbusSerialDeviceHelper vsdeviceHelper = (DeviceHelperExtensionPoint.ModbusSerialDeviceHelper)_projectContext.DeviceManager.DeviceHelper;
            if (IsAutoTuneVisible)
            {
                if (AutoTune)
                {
                    vsdeviceHelper.ScheduleAutotune();
                }
            }
            // Base handling runs in every case, after any autotune has been scheduled.
            base.Ok_Executed();
        }
    }
}
