/*
 * Queries WMI's Win32_NetworkAdapterConfiguration for IP-enabled adapters and reports, for each
 * one, its description, first IPv4 address, first IPv4 subnet mask and MAC address.
 * EnumerateAllNetworkAdapters returns these as a text block, and EnumerateAllNetworkAdaptersAsList
 * returns them as NetworkAdapter objects. Both pass WMI's string arrays through
 * GetIPv4AddressFromArray, which picks the first IPv4 entry or yields an empty string. The list
 * form turns that empty string into IPAddress.None and leaves out adapters whose description
 * contains "virtual".
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Linq;

namespace Seldelio.DctEthernetComms
{
    public class NetworkAdapterInfo
    {
        #region Constants 
        public const string IP_Enabled = "IPEnabled";
        public const string IP_Address = "IPAddress";
        public const string IP_Subnet = "IPSubnet";
        public const string DNSHostName = "DNSHostName";
        public const string DNSDomain = "DNSDomain";
        #endregion

        public static string EnumerateAllNetworkAdapters()
        {
            // Selects only the columns read below; the WHERE clause already limits the results to
            // IP-enabled adapters.
            ManagementObjectSearcher networkAdapterConfigurationSearcher = new ManagementObjectSearcher("SELECT IPAddress,IPEnabled,Description,IPSubnet,MacAddress FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled='True'");
            ManagementObjectCollection networkAdapters = networkAdapterConfigurationSearcher.Get();

            string info = string.Empty;
            foreach (ManagementObject adapter in networkAdapters)
            {
                // Convert.ToBoolean turns a null property into false, so an adapter without the
                // flag is skipped.
                if (Convert.ToBoolean(adapter["IPEnabled"]))
                {
                    // Each adapter adds five lines: description, IPv4 address, subnet, MAC and a
                    // blank separator. The address lines are empty when there is no IPv4 entry.
                    info += adapter["Description"] + Environment.NewLine;
                    info += GetIPv4AddressFromArray((string[])adapter["IPAddress"]) + Environment.NewLine;
                    info += GetIPv4AddressFromArray((string[])adapter["IPSubnet"]) + Environment.NewLine;
                    info += adapter["MacAddress"] + Environment.NewLine;
                    info += Environment.NewLine;
                }
            }
            return info;
        }


        public static List<NetworkAdapter> EnumerateAllNetworkAdaptersAsList()
        {
            List<NetworkAdapter> returnList = new List<NetworkAdapter>();

            ManagementObjectSearcher networkAdapterConfigurationSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled='True'");
            ManagementObjectCollection networkAdapters = networkAdapterConfigurationSearcher.Get();


            foreach (ManagementObject adapter in networkAdapters)
            {
                if (Convert.ToBoolean(adapter["IPEnabled"]))
                {
                    NetworkAdapter newAdapter = new NetworkAdapter();

                    IPAddress ipAddress = IPAddress.None;
                    IPAddress subNet = IPAddress.None;

                    if (!IPAddress.TryParse(GetIPv4AddressFromArray((string[])adapter["IPAddress"]),out ipAddress)) ipAddress = IPAddress.None;
                    if (!IPAddress.TryParse(GetIPv4AddressFromArray((string[])adapter["IPSubnet"]),out subNet)) subNet = IPAddress.None;

                    newAdapter.IPAddress = ipAddress;
                    newAdapter.Subnet = subNet;
                    newAdapter.MacId = adapter["MacAddress"].ToString();
                    newAdapter.Name = adapter["Description"].ToString();

                    // ToLower makes the match case-insensitive, so a description such as "Virtual
                    // Ethernet Adapter" leaves that adapter out of the list.
                    if(!newAdapter.Name.ToLower().Contains("virtual"))
                    {
                        returnList.Add(newAdapter);
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Returns the first entry that both passes the pattern and parses as IPv4. Otherwise it
        /// returns an empty string; a null array ends the same way, because the outer catch absorbs
        /// the exception from foreach.
        /// </summary>
        public static string GetIPv4AddressFromArray(string[] inputString)
        {
            string ipAddress = string.Empty;
            try
            {
                foreach (string ipString in inputString)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(ipString, @"\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}"))
                    {
                        try
                        {
                            // Parse can still throw on text the pattern let through; the inner
                            // catch skips that entry and moves on to the next.
                            IPAddress ip = IPAddress.Parse(ipString.Trim());
                            if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                ipAddress = ip.ToString();
                                // Stops at the first IPv4 match, so later addresses on a
                                // multi-homed adapter are ignored.
                                break;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
            return ipAddress;
        }
    }
}
