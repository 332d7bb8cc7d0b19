using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;

namespace Ixnemex.Communication
{
    /// <summary>
    /// A serial port: its name (COM3, /dev/ttyUSB0) and the description of the device behind it.
    /// </summary>
    public class ComportInfo
    {
        public ComportInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; }
        public string Description { get; }

        public override string ToString() => string.IsNullOrEmpty(Description) ? Name : $"{Name} ({Description})";
    }

    /// <summary>
    /// Finds the serial ports whose device id matches a pattern (a regular expression, e.g. the
    /// USB vendor/product id); an empty pattern returns every port.
    /// </summary>
    public static class ComportSearch
    {
        public static IEnumerable<ComportInfo> GetComPorts(string pattern)
        {
            var ports = OperatingSystem.IsWindows() ? GetWindowsPorts() : GetUnixPorts();
            return ports
                .Where(p => string.IsNullOrEmpty(pattern) || Regex.IsMatch(p.deviceId ?? string.Empty, pattern, RegexOptions.IgnoreCase))
                .Select(p => new ComportInfo(p.name, p.description))
                .ToList();
        }

        private static IEnumerable<(string name, string description, string deviceId)> GetWindowsPorts()
        {
            using var searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT Name, PNPDeviceID FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");
            foreach (ManagementObject device in searcher.Get())
            {
                var description = device["Name"] as string ?? string.Empty;
                var match = Regex.Match(description, @"\((COM\d+)\)");
                if (match.Success)
                    yield return (match.Groups[1].Value, description, device["PNPDeviceID"] as string);
            }
        }

        /// <summary>
        /// Elsewhere the device id is the port's sysfs device path (it holds the USB ids).
        /// </summary>
        private static IEnumerable<(string name, string description, string deviceId)> GetUnixPorts()
        {
            foreach (var name in SerialPort.GetPortNames())
            {
                var sysDevice = Path.Combine("/sys/class/tty", Path.GetFileName(name), "device");
                string deviceId = name;
                try
                {
                    if (Directory.Exists(sysDevice))
                        deviceId = new DirectoryInfo(sysDevice).ResolveLinkTarget(true)?.FullName ?? name;
                }
                catch (IOException)
                {
                }
                yield return (name, string.Empty, deviceId);
            }
        }
    }
}
