namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// A decoded LaBuss telegram: the header fields and the data, null when it carries none.
    /// </summary>
    public class LaBussTelegram
    {
        public bool Frame { get; set; }

        public bool Transmit { get; set; }

        public byte Address { get; set; }

        public int Offset { get; set; }

        public LaBussTelegramType TelegramType { get; set; }

        public byte[] Data { get; set; }
    }
}
