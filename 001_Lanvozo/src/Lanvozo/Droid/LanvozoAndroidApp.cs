using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using DryIoc;
using Lanvozo.Droid.Services;
using Lanvozo.Services;
using teldetor.Domain;

namespace Lanvozo.Droid
{
    /// <summary>
    /// The app with its Android services: configuration from the assets, Bluetooth and location
    /// state, app version, the Bluetooth LE device feed.
    /// </summary>
    public class LanvozoAndroidApp : App
    {
        protected override void RegisterBaseTypes(IDependencyContainer builder)
        {
            base.RegisterBaseTypes(builder);
            builder.RegisterSingleton<IConfigLoader<AppConfiguration>, LanvozoConfigLoader>(new InitParam("fileName", "config.json"));
            builder.RegisterSingleton<teldetor.Services.IVersionService, Lanvozo.Droid.Services.Version.VersionService>();
            builder.RegisterSingleton<teldetor.Services.ISchedulerService, teldetor.Droid.Services.SchedulerService>();
            builder.RegisterSingleton<teldetor.Services.IDataStreamResolver, teldetor.Droid.Services.BLEDataStreamResolverDroid>();
        }

        protected override void RegisterTypes(IContainer container)
        {
            base.RegisterTypes(container);
            container.Register<IBluetoothService, BluetoothService>(Reuse.Singleton);
            container.Register<ILocationService, LocationService>(Reuse.Singleton);
        }

        /// <summary>
        /// The Bluetooth LE feed, listed when not in demo mode, and the demo feed.
        /// </summary>
        protected override void InitFeeds(teldetor.Services.IServiceFactory factory)
        {
            var bleFeed = new BLEDeviceFeedDroid(factory, factory.DataStreamResolver);
            bleFeed.IsEnabled = !factory.SharedPreferences.BoolForKey(Constants.demo_mode);
            factory.DeviceManager.RegisterFeed(bleFeed);
            base.InitFeeds(factory);
        }
    }
}
