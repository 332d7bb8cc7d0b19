/*
 * Holds one device's scan reply as parsed fields plus the raw Message bytes, which FirmwareUpgrade
 * re-parses into a ResponseMessage; Adapter is the local address that received the reply.
 */
using System;
using System.Net;
using Seldelio.DctEthernetComms;

namespace Seldelio.Communication
{
    public class SeldelioInfo
    {
        public string FwVersion { get; set; }
        public string SerialNo { get; set; }
        public string ShortName { get; set; }
        public string MacIdString { get; set; }
        public IPAddress IpAddress { get; set; }
        public IPAddress Subnet { get; set; }
        public IPAddress Adapter { get; set; }
        public bool TamperProofSet { get; set; }
        public Version Version { get; set; }
        public bool DriveRunning { get; set; }
        public byte[] Message { get; set; }

        /// <summary>
        /// Only the string fields start empty; the address fields, Version and Message stay null
        /// until the scanner fills them.
        /// </summary>
        public SeldelioInfo()
        {
            FwVersion = string.Empty;
            SerialNo = string.Empty;
            ShortName = string.Empty;
            MacIdString = string.Empty;
        }

    }
}
