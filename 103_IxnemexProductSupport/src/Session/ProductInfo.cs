/*
 * Wraps a product identifier Guid in its own value type.
 */
using System;

namespace Ixnemex.ProductSupport.Session
{
    public struct ProductInfo
    {
        public ProductInfo(Guid productInfo)
        {
            ProductId = productInfo;
        }

        public Guid ProductId { get; }
    }
}
