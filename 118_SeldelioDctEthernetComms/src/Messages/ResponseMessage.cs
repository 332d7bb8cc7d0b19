namespace Seldelio.DctEthernetComms.Messages
{
    /// <summary>
    /// A drive's reply ("RES ..."): the header and the drive's detail block. A scan is answered
    /// with code 'D'; a details change with 'S' when the drive took it, another code when not.
    /// </summary>
    public class ResponseMessage : DeviceDetails
    {
        public ResponseMessage()
        {
            MsgType = "RES Details";
            MsgCode = 'D';
        }

        public ResponseMessage(byte[] frame)
        {
            Initialize(frame);
            InitializeDetail(frame);
        }
    }
}
