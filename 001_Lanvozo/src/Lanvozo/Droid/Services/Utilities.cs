/*
 * Extension helpers that bridge Plugin.BLE devices to the device model: parsing UUID strings into
 * Guids, wrapping a native device as an IxnemexDevice, and finding an existing wrapper in a feed's
 * items.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Plugin.BLE.Abstractions.Contracts;

namespace Lanvozo.Droid.Services
{
    [ExcludeFromCodeCoverage]
    public static class Utilities
    {
        /// <summary>
        /// Guid.Parse throws FormatException on any malformed entry.
        /// </summary>
        public static List<Guid> ToGUIDs(this string[] guids)
        {
            return guids.Select(Guid.Parse).ToList();
        }

        public static teldetor.Services.IxnemexDevice ToIxnemexDevice(this IDevice device, teldetor.Services.IDeviceFeed feed, teldetor.Services.IServiceFactory factory)
        {
            // The address comes from the underlying Android BluetoothDevice, so this cast works
            // only on Android; ProductGuid starts as null.
            return new teldetor.Services.IxnemexDevice(feed, factory, teldetor.Services.FactoryFacade.Factory.ProductBinder)
            {
                ProductGuid = null,
                Address = ((Android.Bluetooth.BluetoothDevice)device.NativeDevice).Address,
                Name = device.Name,
                NativeDevice = device
            };
        }

        public static teldetor.Services.IxnemexDevice Get(this teldetor.Services.DeviceFeedItems items, IDevice device)
        {
            // Matches by reference on the native device and returns null when no wrapper holds it.
            return items.FirstOrDefault(p => p.NativeDevice == device);
        }
    }
}
