namespace teldetor.Domain
{
    /// <summary>
    /// A product of a customer as the backend describes it (id is a GUID text).
    /// </summary>
    public class Product
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public int CommunicationTypeId { get; set; }
        public string CommunicationTypeName { get; set; }
    }
}
