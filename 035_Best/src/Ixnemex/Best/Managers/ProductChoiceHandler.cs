/*
 * Supplies the setup-menu tree of product choices under a root named "Customer Keys", and the
 * customers whose products can be unlocked by password. Nothing is filled until the extension
 * manager raises PartsReady: the handler then merges each product choice into the root's children
 * and builds the customer dictionary, marking a customer unlocked when the key stored in the
 * CustomerKeys section of the machine-wide settings matches its password. UnlockCustomerProducts
 * writes that key through the same configuration manager, so a later rebuild unlocks the customer
 * again. GetCustomers relies on the dictionary built in that handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Choice;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Utilities;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// Implementation of Handler for product selection
    /// The intended use is to put the product selection tree into the application 'Setup menu' object structure.
    /// </summary>
    public class ProductChoiceHandler : ChoiceHandler
    {
        #region externally defined string constatants
        private const string CHOICE_NAME_ROOT = "Customer Keys";

        #endregion externally defined string constatants

        private readonly IConfigurationManager _configurationManager;
        private readonly IExtensionManager _extensionManager;

        public ProductChoiceHandler(IConfigurationManager configManager, IExtensionManager extensionManager)
        {
            _configurationManager = configManager;
            _extensionManager = extensionManager;
            // The root starts with an empty child array, not null, so it has an array before any
            // extension choice is merged in.
            _rootChoice = Choice.Create<SetupItemDescription, Guid>(null, CHOICE_NAME_ROOT, new Choice<SetupItemDescription, Guid>[0], false);

            // Cusomer product choice to be decided from Extensions
            extensionManager.PartsReady += _extensionManager_PartsReady;
        }

        private void _extensionManager_PartsReady(object sender, EventArgs e)
        {
            // Get product choices from ExtensionManager
            foreach (var choice in _extensionManager.GetProductChoices())
            {
                // Children is passed by ref, so the merge may replace the root's child array
                // itself.
                MergeProductSelectors(ref _rootChoice.Children, choice);
            }

            // Customers are built after the merge; each PartsReady event rebuilds the dictionary
            // and reads the stored keys again.
            AddCustomerTypes();
        }

        /// <summary>
        /// Visits the subtree depth-first, passing level + 1 to each child; a null Children ends
        /// that branch.
        /// </summary>
        protected void PrintChoice(Choice<SetupItemDescription, Guid> choice, int level)
        {
            var setupItem = choice.Item;

            if (choice.Children != null)
            {
                foreach (var childChoice in choice.Children)
                {
                    PrintChoice(childChoice, level + 1);
                }
            }
        }

        private void AddCustomerTypes()
        {
            // Keys match the customer Ids; the collection initializer calls Add, so a repeated key
            // would throw ArgumentException when the dictionary is built.
            IDictionary<string, Customer> customerDictionary = new Dictionary<string, Customer>
            {
                { "126", new Customer("126", "Northgate Lumber", Conf.ConfInfo.CustomerPasswordCscvCompressors) },
                { "250", new Customer("250", "Ixnemex", Conf.ConfInfo.CustomerPasswordIxnemex) },
                { "251", new Customer("251", "Tordalio", Conf.ConfInfo.CustomerPasswordTordalio) },
                // ConfInfo holds no password for this customer, so it is not offered for unlocking:
                // { "260", new Customer("260", "Quanodex", Conf.ConfInfo.CustomerPasswordQuanodex) },
                // ConfInfo holds no password for this customer, so it is not offered for unlocking:
                // { "265", new Customer("265", "Quanodex2", Conf.ConfInfo.CustomerPasswordQuanodex2) },
                { "291", new Customer("291", "CMSW01", Conf.ConfInfo.CustomerPasswordCMSW01) },
                { "306", new Customer("306", "LFC202", Conf.ConfInfo.CustomerPasswordLfc20x) },
                { "308", new Customer("308", "New Features", Conf.ConfInfo.CustomerPasswordNewFeatures) },
                { "451", new Customer("451", "Dorvatia", Conf.ConfInfo.CustomerPasswordDorvatia) },
                { "452", new Customer("452", "Dorvatia2", Conf.ConfInfo.CustomerPasswordDorvatia2) },
                { "485", new Customer("485", "SelveZa", Conf.ConfInfo.CustomerPasswordSelveZa) },
                { "504", new Customer("504", "CTS602", Conf.ConfInfo.CustomerPasswordCTS602) },
                { "566", new Customer("566", "EEVGraphs", Conf.ConfInfo.CustomerPasswordEevGraphs) },
                { "812", new Customer("812", "Lanvozo", Conf.ConfInfo.CustomerPasswordLanvozo) },
                { "980", new Customer("980", "LMC310", Conf.ConfInfo.CustomerPasswordLMC310) },
                { "999", new Customer("999", "LFCDeveloperGraphs", Conf.ConfInfo.CustomerPasswordLFCDeveloperGraphs) },
                { "1308", new Customer("1308", "LMC320", Conf.ConfInfo.CustomerPasswordLMC320) },
                { "1322", new Customer("1322", "EXact_AHUC", Conf.ConfInfo.CustomerPasswordEXact_AHUC) },
                { "1353", new Customer("1353", "LMC311", Conf.ConfInfo.CustomerPasswordLMC311) },
                { "1735", new Customer("1735", "LegacyRefrigerants", Conf.ConfInfo.CustomerPasswordLegacyRefrigerants) },
                { "ID_EBM310", new Customer("ID_EBM310", "NAME_EBM310", Conf.ConfInfo.CustomerPasswordEBM310) },
                { "ID_CMRC02", new Customer("ID_CMRC02", "NAME_CMRC02", Conf.ConfInfo.CustomerPasswordCMRC02) }
            };

            CustomerDictionary = customerDictionary;

            foreach (var customer in CustomerDictionary.Values)
            {
                // A missing file, section or key yields string.Empty here, and the machine-wide
                // file is used because currentUser is left false.
                var appConfigValue = _configurationManager.GetApplicationValue("CustomerKeys", customer.Id, string.Empty);
                string unscrambledPassword = Customer.UnscramblePassword(appConfigValue);
                // A customer counts as unlocked only when the stored value unscrambles to exactly
                // its password text; the static string.Equals is ordinal and accepts null on
                // either side.
                customer.Unlocked = string.Equals(unscrambledPassword, customer.Password.ToUnsecureString());
            }
        }

        public override bool UnlockCustomerProducts(Customer customer)
        {
            // Stores the same scrambled form that AddCustomerTypes later passes to
            // UnscramblePassword.
            string scrambledPassword = Customer.ScramblePassword(customer.Password.ToUnsecureString());
            if (_configurationManager.SetApplicationValue("CustomerKeys", customer.Id, scrambledPassword))
            {
                // Unlocked is set only after a successful write, so a failed save leaves the flag
                // as it was; the result is that flag, which may already be true.
                customer.Unlocked = true;
            }

            return customer.Unlocked;
        }

        public override void GetCustomers(Action<IEnumerable<Customer>, Exception> callback)
        {
            IEnumerable<Customer> result = default(IEnumerable<Customer>);
            Exception error = default(Exception);
            try
            {
                result = CustomerDictionary.Values;
            }
            catch (NullReferenceException e)
            {
                error = e;
            }
            finally
            {
                // The callback runs once from finally: with the customers and a null error, or
                // with a null result and the NullReferenceException when the dictionary has not
                // been set yet.
                callback(result, error);
            }
        }
    }
}
