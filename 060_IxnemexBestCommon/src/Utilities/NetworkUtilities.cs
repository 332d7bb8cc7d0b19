using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;

namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// Utility methods for networking.
/// </summary>
public class NetworkUtilities {

    /// <summary>
    /// Possible proxy access types.
    /// </summary>
    public enum InternetOpenType {
        /// <summary>
        /// Preconfigured.
        /// </summary>
        PreConfig = 0,

        /// <summary>
        /// Direct connection.
        /// </summary>
        Direct = 1,

        /// <summary>
        /// Proxy access.
        /// </summary>
        Proxy = 3,

        /// <summary>
        /// No auto proxy.
        /// </summary>
        PreConfigWithNoAutoProxy = 4
    }

    /// <summary>
    /// Structure with proxy information.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct InternetProxyInfo {

        /// <summary>
        /// Proxy access type.
        /// </summary>
        public InternetOpenType AccessType;

        /// <summary>
        /// Proxy server address.
        /// </summary>
        public string ProxyAddress;

        /// <summary>
        /// Proxy bypass address.
        /// </summary>
        public string ProxyBypass;

    }

    [DllImport("wininet.dll")]
    private static extern bool InternetGetConnectedState(out int ipdwConnectionFlags, int ipdwReserved);

    [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern bool InternetQueryOption(IntPtr ipInternetHandle, uint inOption, IntPtr lpBuffer, ref int ipdwBufferLength);

    private const uint INTERNET_OPTION_PROXY = 38;

    /// <summary>
    /// Returns True if the PC is connected to the internet.
    /// </summary>
    public static bool IsConnectedToInternet() {
        // The connection flags are discarded and the reserved argument must be zero.
        return InternetGetConnectedState(out _, 0);
    }

    /// <summary>
    /// Gets proxy information.
    /// </summary>
    public static InternetProxyInfo GetProxyInformation() {
        var bufferLength = 0;
        // With no buffer, this call only writes the required size into bufferLength, so its
        // failure is expected here.
        var result = InternetQueryOption(IntPtr.Zero, INTERNET_OPTION_PROXY, IntPtr.Zero, ref bufferLength);
        var ptr = IntPtr.Zero;
        try {
            ptr = Marshal.AllocHGlobal(bufferLength);
            // PtrToStructure turns the string fields into managed strings before the finally block
            // frees the buffer.
            if(InternetQueryOption(IntPtr.Zero, INTERNET_OPTION_PROXY, ptr, ref bufferLength)) {
                return (InternetProxyInfo)Marshal.PtrToStructure(ptr, typeof(InternetProxyInfo))!;
            } else {
                // Win32Exception picks up the last Win32 error, which is kept because the import
                // sets SetLastError.
                throw new Win32Exception();
            }
        } finally {
            // AllocHGlobal may throw before ptr is assigned, so there is nothing to free then.
            if(ptr != IntPtr.Zero) {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }

    /// <summary>
    /// Compute the network address.
    /// </summary>
    /// <param name="address">ip address</param>
    /// <param name="subnetMask">subnet mask</param>
    /// <returns>network address</returns>
    public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask) {
        var ipAdressBytes = address.GetAddressBytes();
        var subnetMaskBytes = subnetMask.GetAddressBytes();

        // IPv4 has 4 bytes and IPv6 has 16, so mixing families is rejected.
        if(ipAdressBytes.Length != subnetMaskBytes.Length) {
            throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
        }

        var broadcastAddress = new byte[ipAdressBytes.Length];
        for(var i = 0; i < broadcastAddress.Length; i++) {
            broadcastAddress[i] = (byte)(ipAdressBytes[i] & subnetMaskBytes[i]);
        }
        return new IPAddress(broadcastAddress);
    }

}
