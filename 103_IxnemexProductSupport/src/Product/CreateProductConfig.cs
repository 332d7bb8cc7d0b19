/*
 * Delegate type that builds an IProductConfig from a context registry and two-letter language
 * code.
 */
using Ixnemex.Core.Models;
using Ixnemex.Leloc;

namespace Ixnemex.ProductSupport.Product
{
    public delegate IProductConfig CreateProductConfig(IContextRegistry contextRegistry, string twoLetterLanguageCode);
}
