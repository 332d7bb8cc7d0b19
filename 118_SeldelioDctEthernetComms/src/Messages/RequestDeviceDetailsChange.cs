using System;
using System.Net;

namespace Seldelio.DctEthernetComms.Messages
{
    /// <summary>
    /// Asks a drive to take new details (address, port, boot mode): the header and a detail block,
    /// filled from the drive's last reply and then changed.
    /// </summary>
    public class RequestDeviceDetailsChange : DeviceDetails, IRequestMessage
    {
        public RequestDeviceDetailsChange(Version version, IPAddress clientSubNet, bool sentAsBroadcast)
        {
            Subnet = clientSubNet;
            SentAsBroadcast = sentAsBroadcast;
            this.MsgType = "REQ Change";
            this.MsgCode = 'C';
        }

        public void InitializeDetailFromResponseByteArray(byte[] frame)
        {
            InitializeDetail(frame);
        }
    }
}
