using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Ixnemex.Best.Common.Utilities
{
	[Flags]
	public enum NetworkConnectivity
	{
		None = 0,
		IPv4 = 1 << 0,
		IPv6 = 1 << 1,
		Internet = 1 << 2
	}

	/// <summary>
	/// One connection of a network: the adapter it runs over.
	/// </summary>
	public class NetworkListConnection
	{
		public Guid AdapterId { get; }

		public NetworkListConnection(Guid adapterId)
		{
			AdapterId = adapterId;
		}
	}

	/// <summary>
	/// One network as the network list reports it.
	/// </summary>
	public class NetworkListEntry
	{
		public NetworkConnectivity Connectivity { get; }

		public bool IsConnected { get; }

		public IReadOnlyList<NetworkListConnection> Connections { get; }

		public NetworkListEntry(NetworkConnectivity connectivity, bool isConnected, IReadOnlyList<NetworkListConnection> connections)
		{
			Connectivity = connectivity;
			IsConnected = isConnected;
			Connections = connections;
		}
	}

	/// <summary>
	/// Lists the networks of this machine, one for each network adapter, from the adapters'
	/// state and addresses.
	/// </summary>
	public static class NetworkListManager
	{
		public static IEnumerable<NetworkListEntry> GetNetworks(NetworkConnectivityLevels levels)
		{
			foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback || !Guid.TryParse(nic.Id, out var adapterId))
				{
					continue;
				}

				var isConnected = nic.OperationalStatus == OperationalStatus.Up;
				if ((isConnected && !levels.HasFlag(NetworkConnectivityLevels.Connected))
					|| (!isConnected && !levels.HasFlag(NetworkConnectivityLevels.Disconnected)))
				{
					continue;
				}

				var connectivity = NetworkConnectivity.None;
				if (isConnected)
				{
					var properties = nic.GetIPProperties();
					if (properties.UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
					{
						connectivity |= NetworkConnectivity.IPv4;
					}
					if (properties.UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetworkV6))
					{
						connectivity |= NetworkConnectivity.IPv6;
					}
					if (properties.GatewayAddresses.Any())
					{
						connectivity |= NetworkConnectivity.Internet;
					}
				}

				yield return new NetworkListEntry(connectivity, isConnected, new[] { new NetworkListConnection(adapterId) });
			}
		}
	}
}
