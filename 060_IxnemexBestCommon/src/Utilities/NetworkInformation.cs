using System.Collections.Concurrent;
using System;

namespace Ixnemex.Best.Common.Utilities
{
	/// <summary>
	/// Explicit values keep the numbers fixed if they are compared or stored.
	/// </summary>
	public enum NetworkCategory
	{
		Public = 0,
		Private = 1,
		Authenticated = 2
	}
	public enum DomainType
	{
		NonDomainNetwork = 0,
		DomainNetwork = 1,
		DomainAuthenticated = 2
	}

	[Flags]
	public enum NetworkConnectivityLevels
	{
		/// <summary>
		/// Gets a value indicating whether the network has Internet access
		/// (a working connection is available for either IPv4 or IPv6 traffic).
		/// </summary>
		Connected = 0x1,
		/// <summary>
		/// Gets a value indicating whether the network is disconnected
		/// (no working connections available for either IPv4 or IPv6 traffic).
		/// </summary>
		Disconnected = 0x2,
		/// <summary>
		/// Connected + Disconnected equals 0x3, the same as combining both flags with a bitwise OR,
		/// because the two bits do not overlap.
		/// </summary>
		All = Connected + Disconnected
	}

	/// <summary>
	/// Flags combine per protocol: IPv4 uses bits 0, 4, 5 and 6, IPv6 uses bits 1, 8, 9 and 10, and
	/// bits 2, 3 and 7 are unused. For example, IPv4Internet with IPv6NoTraffic gives 64 + 2 = 66.
	/// </summary>
	[Flags]
	public enum ConnectivityStates
	{
		/// <summary>
		/// Zero means no state flag is set; test the others with HasFlag or a mask, since zero is
		/// not a distinct bit.
		/// </summary>
		None = 0,
		// Connected <-> Disconnected
		IPv4NoTraffic = 1 << 0, // Disconnected
		IPv6NoTraffic = 1 << 1, // Disconnected

		IPv4Subnet = 1 << 4, // Connected but with no traffic on Local Network IPv4 Level
		IPv6Subnet = 1 << 8, // Connected but with no traffic on Local Network IPv6 Level

		IPv4LocalNetwork = 1 << 5, // Connected on Local Network IPv4 Level
		IPv6LocalNetwork = 1 << 9, // Connected on Local Network IPv6 Level

		IPv4Internet = 1 << 6, // Connected to Internet with subnet and Local network both having internet traffic
		IPv6Internet = 1 << 10 // Connected to Internet with subnet and Local network both having internet traffic
	}
}
