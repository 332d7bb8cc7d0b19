/*
 * Holds one shared static sequence of Customer objects, which is null until some code assigns it.
 */
namespace EmbeddedText
{
    internal sealed class EmptyCustomers
    {
        internal static System.Collections.Generic.IEnumerable<Ixnemex.Best.Common.Models.Customer> Customers;
    }
}
