using System;
using Seldelio.DctEthernetComms.Messages;

namespace Seldelio.DctEthernetComms
{
    /// <summary>
    /// A drive reply received over UDP (DeviceUdpReply), or a text message: a TCP answer, a state
    /// name or an error text.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public string Message { get; set; }
        public ResponseMessage DeviceUdpReply { get; set; }

        public MessageReceivedEventArgs()
        {
        }

        public MessageReceivedEventArgs(ResponseMessage deviceUdpReply)
        {
            DeviceUdpReply = deviceUdpReply;
            Message = deviceUdpReply.MsgType;
        }
    }
}
