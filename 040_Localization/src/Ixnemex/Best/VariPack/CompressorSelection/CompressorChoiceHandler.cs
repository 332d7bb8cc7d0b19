/*
 * Builds the compressor product-selection tree and the customer unlock state for this product. The
 * constructor creates an empty root choice and merges every selector from StringTables into its
 * children. It then fills CustomerDictionary with one fixed customer, whose Unlocked flag comes
 * from a password stored in the application configuration. The configuration manager must
 * therefore be usable while the handler is being constructed.
 */
using Localization;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Choice;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Conf;
using Ixnemex.Best.VariPack.Properties;
using Ixnemex.Core.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Utilities;

namespace Ixnemex.Best.VariPack.CompressorSelection
{
    using Resources = Ixnemex.Best.VariPack.Properties.Resources;
    public class CompressorChoiceHandler : ChoiceHandler
    {
        #region Declarations
        /// <summary>
        /// Name of ProductFeature with options for the customer - selectable products.
        /// </summary>
        private const string FeatureNameCustomerKeys = "Customer Keys";

        /// <summary>
        /// The configuration manager.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;
        #endregion Declarations


        #region Constructor
        public CompressorChoiceHandler(IConfigurationManager configManager)
        {
            _configurationManager = configManager;

            _rootChoice = Choice.Create<SetupItemDescription, Guid>(null, Resources.TextProductSelection, Enumerable.Empty<Choice<SetupItemDescription, Guid>>().ToArray(), false);
            foreach (var choice in new StringTables().Choices)
            {
                // Passed by ref so MergeProductSelectors can assign a new children array to the
                // root choice.
                MergeProductSelectors(ref _rootChoice.Children, choice);
            }

            CreateCustomerDictionary();
        }
        #endregion Constructor


        #region Methods
        public override void GetCustomers(Action<IEnumerable<Customer>, Exception> callback)
        {
        }

        /// <summary>
        /// Returns true for every customer, including one whose Unlocked flag is false.
        /// </summary>
        public override bool UnlockCustomerProducts(Customer customer)
        {
            return true;
        }

        private void CreateCustomerDictionary()
        {
            CustomerDictionary = new Dictionary<string, Customer>
            {
                { "Customer Keys", new Customer("Customer Keys", "Ixnemex", ConfInfo.CustomerPasswordVaripack) }
            };

            foreach (var customer in CustomerDictionary.Values)
            {
                // Reads the value stored under the CustomerKeys section for this customer id,
                // defaulting to an empty string. It unscrambles that value and sets Unlocked only
                // when the result equals the customer's password in plain form.
                var customerPassword = _configurationManager.GetApplicationValue("CustomerKeys", customer.Id, string.Empty, false);
                var noScramble = Customer.UnscramblePassword(customerPassword);
                customer.Unlocked = noScramble.Equals(customer.Password.ToUnsecureString());
            }
        }
        #endregion Methods
    }
}
