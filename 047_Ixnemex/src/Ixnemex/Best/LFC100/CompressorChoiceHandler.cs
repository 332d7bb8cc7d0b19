/*
 * Sets up an LFC100 product and customer selection, and exports MEF parts for device register
 * access, device password changing and the password dialog. The handler merges compressor choices
 * under a root "Products" choice. It marks its one customer unlocked when a stored, unscrambled
 * key matches that customer's password. The password part checks the connection and, on a wireless
 * direct link, the old password. It then writes the new value to a device register on a background
 * thread with read-after-write switched off. The window part maps the "DevicePasswordChange"
 * window id to its dialog and view-model types, and the three exported parts share one extension
 * GUID.
 */
using Extensions;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Choice;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Conf;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.LFC100.Properties;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;

namespace Ixnemex.Best.LFC100
{
    public class CompressorChoiceHandler : ChoiceHandler
    {
        private readonly IConfigurationManager _configManager;
        private const string CustomerTproductName = "Customer Keys";

        public CompressorChoiceHandler(IConfigurationManager configManager)
        {
            _configManager = configManager;

            // The root starts with an empty child array so the merge below can grow it in place.
            _rootChoice = Choice.Create<SetupItemDescription, Guid>(null, "Products", new Choice<SetupItemDescription, Guid>[0], false);

            foreach (var newChoiceGroup in new CompressorChoiceProvider().Choices)
            {
                // Children is passed by ref, so the merge may replace the array; each provider
                // group is folded into the root in turn.
                MergeProductSelectors(ref _rootChoice.Children, newChoiceGroup);
            }

            // Runs after _configManager is assigned, because it reads each unlock key from it.
            CreateCustomers();
        }

        public override void GetCustomers(Action<IEnumerable<Customer>, Exception> callback)
        {
        }

        public override bool UnlockCustomerProducts(Customer customer)
        {
            return true;
        }

        private void CreateCustomers()
        {
            // Keyed by customer name, with a single entry.
            CustomerDictionary = new Dictionary<string, Customer>
            {
                { CustomerTproductName, new Customer(CustomerTproductName, "CSCV for Compressors", ConfInfo.CustomerPasswordCscvCompressors) }
            };
            foreach (var customer in CustomerDictionary.Values)
            {
                // The stored key is looked up by customer id and defaults to an empty string when
                // absent, then unscrambled before comparison.
                var unscramblePassword = Customer.UnscramblePassword(_configManager.GetApplicationValue(Resources.CustomersUnlockKey, customer.Id, string.Empty));
                // A mismatch leaves the customer locked; the flag is recomputed each time a
                // handler is built.
                customer.Unlocked = unscramblePassword == customer.Password.ToUnsecureString();
            }
        }
    }

    [Export(typeof(IDeviceRegisterAccessExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    public class DeviceRegisterAccessExtensionPoint : Products.Device.DeviceRegisterAccess
    {
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {
            
        }
    }
}

namespace Extensions
{
    [Export(typeof(IDevicePasswordChangeExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    internal class DevicePasswordChangeExtension : IDevicePasswordChangeExtensionPoint
    {
        private readonly IProjectContextProvider _projectContextProvider;

        [ImportingConstructor]
        public DevicePasswordChangeExtension(IProjectContextProvider projectContextProvider)
        {
            _projectContextProvider = projectContextProvider;
        }

        public bool CanExecute(IProjectContext projectContext)
        {
            // Without a context there is nothing to act on; otherwise availability follows the
            // connection state.
            if (projectContext == null)
            {
                return false;
            }

            return projectContext.IsConnected;
        }

        public string WindowId => "DevicePasswordChange";
        public string DialogTitle => Ixnemex.Best.Common.Properties.Resources.TitleChangeBluetoothPassword;
        /// <summary>
        /// The old password is only demanded over a wireless direct connection.
        /// </summary>
        public bool RequiringOldPassword => IsBluetooth;
        public string RequiringOldPasswordMessage => RequiringOldPassword ? Ixnemex.Best.Common.Properties.Resources.TextChangeBluetoothPasswordCableHelp : null;
        /// <summary>
        /// One to four digits pass this pattern, but the 1000–9999 bounds below reject shorter
        /// values, so 999 fits the pattern yet falls under the minimum.
        /// </summary>
        public string FormatValidationRegexPattern => "^[0-9]{1,4}$";
        public string SingleCharValidationRegexPattern => "^[0-9]+$";
        public int MaxPasswordLength => 4;
        public int MinPasswordNumber => 1000;
        public int MaxPasswordNumber => 9999;

        private IProjectContextProvider ProjectManager => _projectContextProvider;

        private bool IsBluetooth => ProjectManager?.ProjectContext?.DeviceConnectionType == Ixnemex.Mapping.Mapping.DeviceConnectionType.WirelessDirect;

        public async Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword)
        {
            // Captured before any await, so the returned flag reflects the connection type at the
            // start of the call.
            var isBt = this.RequiringOldPassword;
            try
            {
                var deviceHelper = ProjectManager?.ProjectContext?.DeviceManager?.DeviceHelper;
                var currentProject = ProjectManager?.ProjectContext?.CurrentProject;

                // Something went wrong.
                if (deviceHelper == null || currentProject == null)
                {
                    return (PasswordChangeResult.Error, false);
                }

                // Convert passwords to doubles.
                var oldPasswordValue = Convert.ToDouble(oldPassword);  
                var newPasswordValue = Convert.ToDouble(newPassword);

                if (this.RequiringOldPassword)
                {
                    // Check if old password matches the last entered password.
                    if (oldPassword != currentProject?.LastEnteredPw)
                    {
                        return (PasswordChangeResult.WrongOldPassword, false);
                    }
                }

                // Setting password.
                var readAfterWrite = deviceHelper.Device.ReadAfterWrite;
                // Read-after-write is off only for this write and is put back afterwards.
                deviceHelper.Device.ReadAfterWrite = false;
                bool Func()
                {
                    return deviceHelper.WriteValue("957", newPasswordValue);
                }

                var written = false;
                try
                {
                    // Any exception from the write is swallowed and leaves written false, which is
                    // reported as Error.
                    written = await Task.Run(Func);
                }
                catch
                {
                    // ignored
                }

                deviceHelper.Device.ReadAfterWrite = readAfterWrite;

                if (!written)
                {
                    return (PasswordChangeResult.Error, false);
                }

                // The second value is true only when a Bluetooth password change succeeds.
                return (PasswordChangeResult.Success, isBt);
            }
            catch (System.Exception)
            {
                return (PasswordChangeResult.InternalError, false);
            }
        }
    }

    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "DevicePasswordChange")]
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    // ReSharper disable once UnusedMember.Global
    internal class DevicePasswordWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType()
        {
            // The window type is resolved from a runtime type handle.
            return Type.GetTypeFromHandle(DevicePasswordChangeDialogHandle.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(DevicePasswordChangeDialogTypes.GetTypeHandle());
        }
    }
}
