/*
 * Helpers that connect Android Bluetooth objects to the app's device model: finding a device item
 * by Bluetooth address, running an action over a sequence on an activity's UI thread, and wrapping
 * a BluetoothDevice as a disconnected IxnemexDevice.
 */
using Android.App;
using Android.Bluetooth;
using teldetor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using CALMENO.Mobile.Services;
using CC.Utilities;

namespace teldetor.Droid.Services
{
    public static class Extensions
    {
        public static IxnemexDevice Get( this DeviceFeedItems items, BluetoothDevice device )
        {
            // Items are matched by Bluetooth address; the result is null when no item matches.
            return items.FirstOrDefault( p => ( p.NativeDevice as BluetoothDevice ).Address == device.Address );
        }

        public static void EachOnUiThread<T>( this IEnumerable<T> items, Action<T> action, Activity ctx )
        {
            // The whole loop runs in one UI-thread callback, so the sequence is enumerated there,
            // possibly after this method has returned.
            ctx.RunOnUiThread( () =>
            {
                foreach( var item in items )
                {
                    action( item );
                }
            } );
        }

        public static IxnemexDevice ToIxnemexDevice( this BluetoothDevice device, IDeviceFeed sourceFeed, IServiceFactory factory )
        {
            // Below API level 18, a device is accepted only if its class string is in the
            // configured supported list and it has a name. Newer levels skip this filter.
            if( (int)Android.OS.Build.VERSION.SdkInt < 18 )
            {
                var supportedDevices = factory.Config.SupportedBluetoothDevices;
                if( !supportedDevices.Contains( device.BluetoothClass.ToString() ) || device.Name.IsNullOrEmpty() )
                {
                    System.Console.WriteLine( "\t Bluetooth device unsupprted: " + device.BluetoothClass.ToString() );
                    return null;
                }
            }

            // The wrapper keeps the native device so Get can match it later.
            var ixnemexDevice = new IxnemexDevice( sourceFeed , factory,  factory.ProductBinder)
            {
                ProductGuid = null,
                Address = device.Address,
                Name = device.Name,
                NativeDevice = device,
                Status = ConnectionStatus.Disconnected
            };
            return ixnemexDevice;
        }

    }
}
