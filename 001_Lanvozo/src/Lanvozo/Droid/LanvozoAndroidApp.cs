using CALMENO.Infrastructure;
using DryIoc;
using Lanvozo.Droid.Services;
using Lanvozo.Services;

namespace Lanvozo.Droid
{
    /// <summary>
    /// The app with its Android services: Bluetooth and location state, app version.
    /// </summary>
    public class LanvozoAndroidApp : App
    {
        protected override void RegisterBaseTypes(IDependencyContainer builder)
        {
            base.RegisterBaseTypes(builder);
            builder.RegisterSingleton<teldetor.Services.IVersionService, Lanvozo.Droid.Services.Version.VersionService>();
        }

        protected override void RegisterTypes(IContainer container)
        {
            base.RegisterTypes(container);
            container.Register<IBluetoothService, BluetoothService>(Reuse.Singleton);
            container.Register<ILocationService, LocationService>(Reuse.Singleton);
        }
    }
}
