/*
 * Reports whether the default Android Bluetooth adapter is on, and opens the system Bluetooth
 * settings screen.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Provider;
using Lanvozo.Services;

namespace Lanvozo.Droid.Services
{
    public class BluetoothService : IBluetoothService
    {
        public bool IsBluetoothEnabled => BluetoothAdapter.DefaultAdapter.IsEnabled;

        public void GoToBluetoothSettings()
        {
            var intent = new Intent(Settings.ActionBluetoothSettings);
            // NewTask is needed because the activity is started from the application context
            // rather than from an activity.
            intent.SetFlags(ActivityFlags.NewTask);
            global::Android.App.Application.Context.StartActivity(intent);
        }
    }
}
