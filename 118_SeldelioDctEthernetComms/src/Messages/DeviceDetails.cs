using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;

namespace Seldelio.DctEthernetComms.Messages
{
    /// <summary>
    /// The device detail block that follows the header in a scan reply and in a details change
    /// request (73 bytes): MAC id, IPv4 address, subnet mask and gateway, TCP port, the boot mode,
    /// tamper proof and drive running flags, the two protocol version bytes (major, minor), then
    /// the short name, serial number and firmware version as zero padded ASCII.
    /// </summary>
    public abstract class DeviceDetails : MessageHeader
    {
        #region Constant Defines
        protected const int detailTotalDataSize = 73;
        protected const int macIdSize = 6;
        protected const int ipSize = 4;
        protected const int textSize = 16;
        #endregion

        public byte[] MacId { get; set; }
        public string MacIdString { get { return BitConverter.ToString(MacId); } }
        public IPAddress IpAddress { get; set; }
        public IPAddress Subnet { get; set; }
        public IPAddress Gateway { get; set; }
        public ushort TcpPort { get; set; }
        public bool BootMode { get; set; }
        public bool TamperProofSet { get; set; }
        public bool DriveRunning { get; set; }
        public byte[] VersionBytes { get; set; }
        public Version Version { get { return new Version(VersionBytes[0], VersionBytes[1]); } }
        public string ShortName { get; set; }
        public string SerialNo { get; set; }
        public string FwVersion { get; set; }

        protected DeviceDetails()
        {
            MacId = new byte[macIdSize];
            IpAddress = IPAddress.Any;
            Subnet = IPAddress.Any;
            Gateway = IPAddress.Any;
            VersionBytes = new byte[2];
            ShortName = string.Empty;
            SerialNo = string.Empty;
            FwVersion = string.Empty;
        }

        /// <summary>
        /// Reads the detail block of a whole message (header included).
        /// </summary>
        protected void InitializeDetail(byte[] frame)
        {
            byte[] detailBytes = frame.Skip(headerTotalDataSize).ToArray();
            DetailDataStructure detail = (DetailDataStructure)RawDataToObject(ref detailBytes, typeof(DetailDataStructure), detailTotalDataSize);
            MacId = detail.macId;
            IpAddress = new IPAddress(detail.ipAddress);
            Subnet = new IPAddress(detail.subnet);
            Gateway = new IPAddress(detail.gateway);
            TcpPort = (ushort)((detail.tcpPort[0] << 8) | detail.tcpPort[1]);
            BootMode = detail.bootMode != 0;
            TamperProofSet = detail.tamperProof != 0;
            DriveRunning = detail.driveRunning != 0;
            VersionBytes = detail.version;
            ShortName = BytesToString(detail.shortName);
            SerialNo = BytesToString(detail.serialNo);
            FwVersion = BytesToString(detail.fwVersion);
        }

        public new byte[] ToByteArray()
        {
            List<byte> returnData = base.ToByteArray().ToList();
            returnData.AddRange(MacId);
            returnData.AddRange(IpAddress.GetAddressBytes());
            returnData.AddRange(Subnet.GetAddressBytes());
            returnData.AddRange(Gateway.GetAddressBytes());
            returnData.Add((byte)(TcpPort >> 8));
            returnData.Add((byte)(TcpPort & 0xFF));
            returnData.Add((byte)(BootMode ? 1 : 0));
            returnData.Add((byte)(TamperProofSet ? 1 : 0));
            returnData.Add((byte)(DriveRunning ? 1 : 0));
            returnData.AddRange(VersionBytes);
            returnData.AddRange(StringToBytes(ShortName, textSize));
            returnData.AddRange(StringToBytes(SerialNo, textSize));
            returnData.AddRange(StringToBytes(FwVersion, textSize));
            return returnData.ToArray();
        }

        #region Custom Types
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal class DetailDataStructure
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = macIdSize)]
            public byte[] macId = new byte[macIdSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ipSize)]
            public byte[] ipAddress = new byte[ipSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ipSize)]
            public byte[] subnet = new byte[ipSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ipSize)]
            public byte[] gateway = new byte[ipSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] tcpPort = new byte[2];
            public byte bootMode;
            public byte tamperProof;
            public byte driveRunning;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] version = new byte[2];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = textSize)]
            public byte[] shortName = new byte[textSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = textSize)]
            public byte[] serialNo = new byte[textSize];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = textSize)]
            public byte[] fwVersion = new byte[textSize];
        }
        #endregion
    }
}
