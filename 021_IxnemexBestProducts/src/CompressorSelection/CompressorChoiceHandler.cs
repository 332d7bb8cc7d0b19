using Ixnemex.Best.Common.Choice;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Products.CompressorSelection
{
    /// <summary>
    /// Choice tree of the compressor wizard, built from a product's compressor selection table
    /// (entries with the same id share one node). These products have no customer-gated compressors.
    /// </summary>
    public class CompressorChoiceHandler : ChoiceHandler
    {
        public CompressorChoiceHandler(IEnumerable<Choice<SetupItemDescription, Guid>> choices)
        {
            _rootChoice = Choice.Create<SetupItemDescription, Guid>(null, "Compressors", new Choice<SetupItemDescription, Guid>[0], false);
            foreach (var choice in choices)
            {
                MergeProductSelectors(ref _rootChoice.Children, choice);
            }
        }

        public override void GetCustomers(Action<IEnumerable<Customer>, Exception> callback)
        {
            callback?.Invoke(CustomerDictionary.Values, null);
        }

        /// <summary>
        /// Only a known customer that is already unlocked counts; none is known here.
        /// </summary>
        public override bool UnlockCustomerProducts(Customer customer)
        {
            return customer != null && CustomerDictionary.ContainsKey(customer.Id) && customer.Unlocked;
        }
    }
}
