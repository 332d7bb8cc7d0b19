/*
 * Switch row for demo mode, whose state is read from and written back to shared preferences under
 * Constants.demo_mode.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using CALMENO.Infrastructure;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class DemoModeViewModel : BaseSwitchViewModel
    {
        public override string Title => Locale.DemoMode;
        
        /// <summary>
        /// Resolved from the container on every access rather than cached.
        /// </summary>
        private DeviceListViewModel ListModel =>   Injector.Container.Resolve<DeviceListViewModel>();

        public DemoModeViewModel(IServiceFactory factory, string id = "Switch", string iconId = "SWITCH_ICON_ID") : base(factory,id,iconId)
        {
            CheckIsOn();
        }

        public void CheckIsOn()
        {
             IsOn = Factory.SharedPreferences.BoolForKey(Constants.demo_mode);
        }

        public override async Task<bool> ToggleSwitch()
        {
            // Turning demo mode on is refused while any listed device is connected, and any toggle
            // is refused while the device manager is syncing; the thrown exception carries the
            // localized message.
            if ((!IsOn && ListModel.Any(dev => dev.Status == ConnectionStatus.Connected)) || Factory.DeviceManager.IsSyncing)
                throw new Exception(Locale.DisconnectBeforeDemoMode);
            
            // IsOn flips first, then feeds are toggled and scanning restarts, and only after that
            // is the new value stored and published.
            IsOn = !IsOn;
           
            await Factory.DeviceManager.ToggleFeeds();

            Factory.DeviceManager.StartScanningForDevices();
            
           Factory.SharedPreferences.SetBool(Constants.demo_mode, IsOn);
           selectedSubject?.OnNext(IsOn);
           return IsOn;
        }
    }
}
