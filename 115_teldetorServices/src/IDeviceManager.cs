/*
 * Declares the coordinator over many device feeds. It registers, enables and toggles feeds, and
 * starts and stops scanning across them with an optional feed filter. It forwards discovery and
 * feed-state events, connects and disconnects devices, and lists available and connected ones.
 * ConnectionStatus names the stages a device connection can report.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using teldetor.Domain;
using Ixnemex.ProductSupport.Session;


namespace teldetor.Services
{
	public interface IDeviceManager
	{
		event EventHandler<DeviceEventArgs> OnDeviceDiscovered;
		event EventHandler<DeviceEventArgs> OnDeviceRemoved;
		event EventHandler<DeviceFeedState> OnDeviceFeedStateChanged;
		event EventHandler<DeviceFeedDiscoveryEventArgs> OnDiscoveryFinished;

		List<IDeviceFeed> Feeds { get; }

		List<IDeviceFeed> EnabledFeeds { get; }

		List<IDeviceFeed> DisabledFeeds { get; }

		void RegisterFeed(IDeviceFeed deviceFeed);

		void UnregisterFeed(IDeviceFeed deviceFeed);

		Task ToggleFeeds();

		void EnableDemoMode();


		/// <summary>
		/// Unlike IDeviceFeed.ConnectToDevice, which returns a plain Task, this returns a bool
		/// result.
		/// </summary>
		Task<bool> ConnectToDevice(IxnemexDevice device, string pin);

		Task DisconnectFromDevice(IxnemexDevice device);

		bool IsScanning { get; }

		bool IsSyncing { get; }

		bool HasConnectedDevices { get; }

		IObservable<(IDeviceFeed feed, bool isScanning)> IsScanningChanged { get; }

		/// <summary>
		/// Unlike a feed's own status stream, which carries only DeviceEventArgs, this one pairs
		/// each change with the feed it came from.
		/// </summary>
		IObservable<(IDeviceFeed feed, DeviceEventArgs args)> OnDeviceStatusChanged { get; }

		IObservable<List<IDeviceFeed>> DeviceFeedsAvailabilityChanged { get; }

		bool WantsToRefresh { get; set; }

		Task StartScanningForDevices(Func<IDeviceFeed, bool> filter = null);

		Task StopScanningForDevices();

		IEnumerable<IxnemexDevice> GetAvailableDevices();

		IEnumerable<IxnemexDevice> GetConnectedDevices();

		void BindContext(object context);
		void UnbindContext(object context);
	}

	public enum ConnectionStatus
	{
		/// <summary>
		/// Discovered is 0 and None shares that value, so a default ConnectionStatus equals both
		/// names and a switch cannot list them as separate cases.
		/// </summary>
		Discovered,
		// a device found and not yet connected, as the Lanvozo Bluetooth LE feed names it
		None = Discovered,
		Connecting,
		Synchronizing,
		Connected,
		ConnectionFailed,
		Unlocking,
		UnlockingFailed,
		Disconnecting,
		Disconnected,
		DisconnectionFailed,
		DisconnectionUnexpected,
		Unsupported,
		Reconnecting,
		ReconnectingFailed,
		// States the view models test for (read-only mode, sessions); this device never sets them.
		Ready,
		Authenticated,
		InSession,
		BadConnection,
		ReadMode,
		QuitSync,
		UnsafeDisconnecting
	}
}
