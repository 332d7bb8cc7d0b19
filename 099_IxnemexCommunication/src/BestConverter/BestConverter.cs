/*
 * Returns COM port names from two lookups: the Win32 device helper given a description and the
 * FTDIBUS enumerator name, or a WMI search filtered by a device-ID regular expression.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Communication.Net;
using Ixnemex.Communication.Win32;

namespace Ixnemex.Communication.BestConverter
{
    /// <summary>
    /// Enumerate Bestconverters..
    /// </summary>
    public static class BestConverter
    {
        public static IEnumerable<string> EnumerateBestConverters()
        {
            return Win32DeviceMgmt.GetComPorts("USB Serial Port", "FTDIBUS");
        }

        public static IEnumerable<string> EnumerateBestConvertersWmi()
        {
            return ComportSearch.GetComPorts(@"^FTDIBUS\\VID_0403\+PID_6001.*").Select(ci => ci.Name).ToList();
        }

    }
}
