/*
 * Reads an Android Bluetooth broadcast Intent and keeps the device extra, the action string, and
 * the adapter state mapped to DeviceFeedState. Read-only helpers expose the device's class, name
 * and address, and test the action against the found, state-changed and discovery-finished
 * broadcasts.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using teldetor.Domain;

namespace teldetor.Droid.Services
{
    public class IxnemexBluetoothIntent
    {
       
        public IxnemexBluetoothIntent(Intent intent)
        {
            // GetParcelableExtra gives null when the broadcast carries no device, as adapter state
            // broadcasts do. The class, name and address helpers below need it to be non-null.
            BluetoothDevice = (BluetoothDevice) intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
            Action = intent.Action;

            // int.MinValue is used as the fallback when the intent has no state extra, and it
            // lands in the default case.
            switch (intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue))
            {
                case (int)Android.Bluetooth.State.On:
                    State = DeviceFeedState.On;
                    break;
                case (int)Android.Bluetooth.State.Off:
                    State = DeviceFeedState.Off;
                    break;
                // The transitional states assign nothing, so State keeps its initial default, the
                // same value the default case sets.
                case (int)Android.Bluetooth.State.TurningOn:
                case (int)Android.Bluetooth.State.TurningOff:
                    break;
                default:
                    State = default(DeviceFeedState);
                    break;
            }
        }
        
        public BluetoothDevice BluetoothDevice { get; set; }
        public string Action { get; set; }
        public DeviceFeedState State { get; set; }
        
            

        /// <summary>
        /// The class is compared in upper case so that matching against this string ignores case.
        /// </summary>
        public string BluetoothClassName => BluetoothDevice.BluetoothClass.ToString().ToUpper();
        public string BluetoothDeviceName => BluetoothDevice.Name;
        public string BluetoothDeviceAddress => BluetoothDevice.Address;
        public bool IsActionFound => BluetoothDevice.ActionFound == Action;
        public bool IsActionStateChanged => BluetoothAdapter.ActionStateChanged == Action;
        public bool IsActionDiscoveryFinished => BluetoothAdapter.ActionDiscoveryFinished == Action;
    }
}
