/*
 * Supplies fixed design-time data through the data-service interface. Most lookups return an empty
 * list, null or default. Customers come back as two sample entries through the callback, and the
 * version queries return constants. The only settable state is the selected alarm type and
 * severity, each kept in a plain backing field.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace Ixnemex.Best.Services
{
    public class DesignDataService : IDataService
    {
        public event EventHandler<EventArgs> DataChanged;
        public event EventHandler<EventArgs> LoggedAlarmsChanged;

        AlarmType selectedAlarmType;
        AlarmSeverity? _selectedAlarmSeverity;

        public DesignDataService()
        {
            // Starts empty; the setter is private, so outside code can change only the
            // dictionary's contents.
            CustomerDictionary = new Dictionary<string, Customer>();
        }
        /// <summary>
        /// Assignments are discarded, so reads always give DefaultAndUserToHidden.
        /// </summary>
        public DifferenceMode DifferencesDetailsMode { get => DifferenceMode.DefaultAndUserToHidden; set { } }

        public AlarmType SelectedAlarmType { get => selectedAlarmType; set => selectedAlarmType = value; }

        public AlarmSeverity? SelectedAlarmSeverity { get => _selectedAlarmSeverity; set => _selectedAlarmSeverity = value; }

        public IProjectContextProvider GetProjectManager()
        {
            return null;
        }

        public ViewViewModel GetViewViewModel(ViewId viewId)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty array, not null.
        /// </summary>
        public IEnumerable<AlarmViewModel> GetAlarmViewModels()
        {
            List<AlarmViewModel> alarms = new List<AlarmViewModel>();

            return alarms.ToArray();
        }

        public IEnumerable<AlarmTypeViewModel> GetAlarmTypeViewModels()
        {
            return new List<AlarmTypeViewModel>();
        }

        public IEnumerable<LanguageViewModel> GetLanguageViewModels()
        {
            // Default for this return type is null, so callers receive null here rather than an
            // empty sequence.
            return default;
        }

        public void GetCustomers(Action<IEnumerable<Customer>, Exception> callback)
        {
            // The callback runs synchronously with a null exception. The first customer is locked,
            // the second unlocked, and both passwords are empty SecureStrings.
            callback(new[]
            {
                new Customer("Sample Customer One", "customer1", new SecureString()){Unlocked = false},
                new Customer("Sample Customer Two", "customer2", new SecureString()){Unlocked = true},
            }, default);
        }

        private void RaiseDataChanged()
        {
            // Copying the handler to a local first means a subscriber removed after the null check
            // cannot leave a null invocation.
            var eh = DataChanged;
            if (eh == null)
                return;

            eh(this, new EventArgs());
        }

        public ProductExtensionVersion GetProductExtensionVersion()
        {
            return new ProductExtensionVersion(string.Empty, string.Empty, new Version(1, 2, 3, 4));
        }

        public IEnumerable<ProductExtensionVersion> GetAllProductExtensionVersions()
        {
            return new List<ProductExtensionVersion>();
        }

        public int GetServicePackNumber()
        {
            // A constant, unrelated to the product extension versions above.
            return 6;
        }

        public IDictionary<string, Customer> CustomerDictionary { get; private set; }

        /// <summary>
        /// Every read throws NotSupportedException.
        /// </summary>
        public IChoiceHandler<SetupItemDescription, Guid> ChoiceHandler => throw new NotSupportedException();
    }
}
