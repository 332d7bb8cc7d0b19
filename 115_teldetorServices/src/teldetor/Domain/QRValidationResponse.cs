using teldetor.Domain.External;

namespace teldetor.Domain
{
    /// <summary>
    /// Answer of the QR validation server.
    /// </summary>
    public class QRValidationResponse
    {
        public bool IsValid { get; set; }

        public QRProductData Product { get; set; }

        public TordalioProduct ToTordalioProduct()
        {
            return new TordalioProduct
            {
                Type = Product?.Type,
                SerialNumber = Product?.SerialNumber,
                IsValidated = IsValid
            };
        }
    }
}
