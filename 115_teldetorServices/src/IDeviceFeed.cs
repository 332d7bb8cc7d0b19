/*
 * Declares one source of devices, such as Bluetooth, web or USB, that scans between Start and
 * Stop. It reports devices found, removed or changed through events and observables, connects to a
 * device with a PIN, and creates data streams for devices.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using teldetor.Domain;

namespace teldetor.Services
{
	public interface IDeviceFeed
	{
		DeviceFeedType FeedType { get; }
		bool IsSupported { get; }
		bool IsEnabled { get; set; }
		bool IsScanning { get; }

		DeviceFeedState State { get; }

		event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
		event EventHandler<DeviceEventArgs> OnDeviceRemoved;
		event EventHandler<DeviceFeedState> OnFeedStateChanged;
		event EventHandler OnDiscoveryFinished;

		IObservable<(IDeviceFeed feed, bool isScanning)> IsScanningChanged { get; }
		IObservable<DeviceEventArgs> OnDeviceStatusChanged { get; }

		IAsyncDataStream CreateDataStream(IxnemexDevice device);

		DeviceFeedItems Items { get; }

		Task ConnectToDevice(IxnemexDevice device, string pin);

		Task DisconnectFromDevice(IxnemexDevice device);

		Task Start();

		Task Stop();

		void BindContext(object context);

		void UnbindContext(object context);

		IEnumerable<IxnemexDevice> GetConnectedDevices();
	}

	public enum DeviceFeedType
	{
		Bluetooth,
		/// <summary>
		/// BleFeed shares the value of Bluetooth, so both names compare equal and a switch cannot
		/// list both as separate cases.
		/// </summary>
		BleFeed = Bluetooth,
		IxnemexWeb,
		USB,
		// a device model not yet tied to a feed
		Household,
		/// <summary>
		/// Mock is -1, outside the 0 to 3 range the other members take from default numbering.
		/// </summary>
		Mock = -1
	}
}
