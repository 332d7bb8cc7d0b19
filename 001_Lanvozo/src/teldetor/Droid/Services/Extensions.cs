/*
 * Extension helpers for classic Android Bluetooth. They find a feed's device by MAC address, run
 * an action over a collection on the UI thread, and wrap a native BluetoothDevice as an
 * IxnemexDevice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using Android.OS;
using CC.Utilities;
using teldetor.Droid.Services;
using teldetor.Services;

namespace teldetor.Droid.Services
{
    public static class Extensions
    {
        /// <summary>
        /// Matches on MAC address and returns null if nothing matches. Each item's NativeDevice is
        /// expected to be a BluetoothDevice.
        /// </summary>
        public static IxnemexDevice Get(this DeviceFeedItems items, BluetoothDevice device)
            => items.FirstOrDefault(p => (p.NativeDevice as BluetoothDevice).Address == device.Address);


        /// <summary>
        /// The whole loop runs inside one posted UI-thread callback, not once per item.
        /// </summary>
        public static void EachOnUiThread<T>(this IEnumerable<T> items, Action<T> action, Android.App.Activity ctx)
            => ctx.RunOnUiThread(() => { foreach (T d in items) action(d); });

        public static IxnemexDevice ToIxnemexDevice(this BluetoothDevice device, IDeviceFeed sourceFeed, IServiceFactory factory)
        {
            // Below API 18, which has no BLE, only named devices whose class string is in the
            // configured list are accepted; all others return null.
            if ((int) Build.VERSION.SdkInt < 18)
            {
                string[] supportedBluetoothDevices = factory.Config.SupportedBluetoothDevices;
                if (!supportedBluetoothDevices.Contains(device.BluetoothClass.ToString()) || device.Name.IsNullOrEmpty())
                {
                    Console.WriteLine("\t Bluetooth device unsupprted: " + device.BluetoothClass.ToString());
                    return null;
                }
            }

            // The device starts Disconnected and without a product GUID.
            IxnemexDevice d = new IxnemexDevice(sourceFeed, factory, factory.ProductBinder)
            {
                ProductGuid = null,
                Address = device.Address,
                Name = device.Name,
                NativeDevice = device,
                Status = ConnectionStatus.Disconnected
            };

            return d;
        }
    }
}
