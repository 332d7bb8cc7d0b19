namespace teldetor.Domain.External
{
    /// <summary>
    /// Product data the QR validation server returns for a valid code.
    /// </summary>
    public class QRProductData
    {
        public string Type { get; set; }

        public string SerialNumber { get; set; }
    }
}
