/*
 * Shows an extra legacy-refrigerant transfer option only when the unscrambled "commonPw"
 * application value matches the configured legacy-refrigerant customer password. In Mode2, when
 * the option is shown, pressing OK looks up the legacy refrigerant register. It replaces the
 * device value with its legacy id through the base class's custom values, and points the device
 * decorator's pass-through at that register. The base OK handling then runs in every case.
 */
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Conf;
using Ixnemex.Best.Products.Decorator;
using Ixnemex.CM_SW_01;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using Ixnemex.Data.Devices;
using Ixnemex.Data.Refrigerant;


namespace Extensions
{
    internal class LegacyRefrigerantTransferViewModel : Ixnemex.Best.Common.UI.ViewModels.Dialogs.TransferDialogViewModel
    {
        private IConfigurationManager _configManager;
        private readonly bool _isExperimental;

        public LegacyRefrigerantTransferViewModel(IDataService dataService, IProjectContextProvider projectContextProvider, IConfigurationManager configManager)
            : base(dataService, projectContextProvider)
        {
            _configManager = configManager;
            // The password comparison happens once, in the constructor, so changing the stored
            // value later does not affect a dialog that is already open.
            string unscramblePassword = Customer.UnscramblePassword(_configManager.GetApplicationValue("commonPw", "commonPw", string.Empty, false));
            _isExperimental = unscramblePassword == ConfInfo.CustomerPasswordLegacyRefrigerants.ToUnsecureString();

        }

        /// <summary>
        /// Subclasses of the transfer dialog read this to decide whether the legacy option exists
        /// at all, and Ok_Executed uses it as its first gate.
        /// </summary>
        public override bool IsTransferLegacyRefrVisible => _isExperimental;


        protected override void Ok_Executed()
        {
            if (IsTransferLegacyRefrVisible)
            {
                if (mode == TransferMode.Mode2)
                {
                    // First throws if the register is missing, and the cast yields null if it is
                    // not numeric.
                    RegisterNumeric regLegacyRefrigerant = _projectContext.CurrentProject.Registers.First(r => r.Id == ProductRegister.RegLegacyRefrigerant) as RegisterNumeric;

                    // A value the user has entered takes priority, so no conversion happens then;
                    // without a value read from the device there is nothing to convert.
                    if (!regLegacyRefrigerant.HasUserValue && regLegacyRefrigerant.ActualValue.HasValue)
                    {

                        // The cast to uint drops any fractional part of the stored double; values
                        // with no entry in the map leave the transfer unchanged.
                        if (LegacyRefrigerantConverter.ToLegacyId.TryGetValue((uint)regLegacyRefrigerant.ActualValue.Value, out uint legacyRefrigerantId))
                        {
                            // The legacy id is stored as a double next to the register id for the
                            // base transfer to use.
                            CustomValues.Add((regLegacyRefrigerant.Id, (double)legacyRefrigerantId));

                            // The direct cast throws if the helper is not a DeviceHelper, while
                            // the "as" cast gives null for any other device type, which skips the
                            // pass-through.
                            FlexibleRefrigerantDecorator<ReadWriteInterceptDecorator<LeProtDevice>> flexibleRefrigerantDecorator = ((DeviceHelper)_projectContext.DeviceManager.DeviceHelper).Device as FlexibleRefrigerantDecorator<ReadWriteInterceptDecorator<LeProtDevice>>;

                            if (flexibleRefrigerantDecorator is object)
                            {
                                flexibleRefrigerantDecorator.RegisterPassThrough = regLegacyRefrigerant.Id;
                            }
                        }
                    }
                }
            }
            // Runs even when no conversion took place, so the normal transfer always follows.
            base.Ok_Executed();
        }
    }
}
