/*
 * Declares lookups for two product model types, each either as a full sequence or as a single item
 * by its Guid identifier.
 */
using Ixnemex.Cloud.Core.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core
{
    public interface IProducts
    {
        IEnumerable<Product> GetProducts();
        IEnumerable<IxnemexProduct> GetIxnemexProducts();
        Product GetProduct(Guid productId);
        IxnemexProduct GetIxnemexProduct(Guid productId);
    }
}
