/*
 * Holds a product's id and name and reports "unknown" for either one left null, including in a
 * default struct.
 */
namespace Ixnemex.ProductSupport.Model
{
    public struct ProductInfo
    {
        readonly string _id;
        readonly string _name;

        public ProductInfo(string id, string name)
        {
            _id = id;
            _name = name;
        }

        public string Id => _id ?? "unknown";
        public string Name => _name ?? "unknown";
    }
}
