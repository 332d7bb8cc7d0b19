/*
 * Provides the CM_RC_01 device password-change extension and a window extension that names its
 * dialog and view model, both exported through MEF under the same extension GUID. The password
 * extension reads the current project and connection through the imported context provider. The
 * connection type decides whether the old password is required, and the project's registers decide
 * the allowed numeric range for the four-digit code. ChangeDevicePasswordAsync writes the new
 * value to the DisplayCode register when the device has it and to PasswordOld otherwise. It
 * returns a result code paired with whether the old password was required. MinPasswordNumber and
 * MaxPasswordNumber are set only as a side effect of reading FormatValidationRegexPattern, so they
 * stay 0 until that getter has run with a current project.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Device;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Properties;

namespace Ixnemex.Best.CM_RC_01
{
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB"), Export(typeof(IDevicePasswordChangeExtensionPoint))]
    class DevicePasswordChangeExtension : IDevicePasswordChangeExtensionPoint
    {
        [ImportingConstructor]
        public DevicePasswordChangeExtension(IProjectContextProvider projectContextProvider)
        {
            this.ProjectContextProvider = projectContextProvider;
        }

        /// <summary>
        /// A null context counts as not executable; otherwise the change is offered only while a
        /// device is connected.
        /// </summary>
        public bool CanExecute(IProjectContext projectContext)
        {
            if (projectContext == null)
            {
                return false;
            }

            return projectContext.IsConnected;
        }

        public string WindowId => "CMRC01DevicePasswordChange";

        public string DialogTitle => Resources.TitleChangeBluetoothPassword;

        /// <summary>
        /// The old password is asked for only over a wireless direct connection.
        /// </summary>
        public bool RequiringOldPassword => this.IsBluetoothConnection;
        
        /// <summary>
        /// Help text is returned only when an old password is required; otherwise null.
        /// </summary>
        public string RequiringOldPasswordMessage => !this.RequiringOldPassword ? null : Resources.TextChangeBluetoothPasswordCableHelp;

        public string FormatValidationRegexPattern
        {
            get
            {
                // A missing provider, context or project yields an empty pattern and leaves the
                // min and max values unchanged.
                IProject currentProject = ProjectContextProvider?.ProjectContext?.CurrentProject;
                if (currentProject == null)
                {
                    return string.Empty;
                }
                
                // An active DisplayCode register raises the minimum to 1000, so a code such as
                // 0123 matches the pattern but falls below the range. Otherwise the range is 1 to
                // 9999, with the same pattern in both cases.
                if(currentProject.Registers.Any(x=>x.Id == "DisplayCode" && x.Active))
                {
                    MinPasswordNumber = 1000;
                    MaxPasswordNumber = 9999;

                    return "[0-9][0-9][0-9][0-9]";
                }
                
                MinPasswordNumber = 1;
                MaxPasswordNumber = 9999;

                return "[0-9][0-9][0-9][0-9]";
            }
        }

        public string SingleCharValidationRegexPattern => "[0-9]";

        public int MaxPasswordLength => 4;

        public int MinPasswordNumber { get; private set; }
        
        public int MaxPasswordNumber { get; private set; }

        private IProjectContextProvider ProjectContextProvider { get; }

        private bool IsBluetoothConnection
        {
            get
            {
                var projectContextProvider = this.ProjectContextProvider;
                if (projectContextProvider == null)
                {
                    return false;
                }

                // A null context compares unequal to WirelessDirect, so it also counts as not
                // Bluetooth.
                return projectContextProvider.ProjectContext?.DeviceConnectionType == Ixnemex.Mapping.Mapping.DeviceConnectionType.WirelessDirect;
            }
        }
        
        public async Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword)
        {
            // Snapshot taken at the start; it becomes the second item of a successful result.
            bool requiringOldPassword = this.RequiringOldPassword;

            // Labelled elapsed-time checkpoints for this run, walked by LogTimeTaken.
            var _stopwatchIntervals = new List<(TimeSpan Interval, string Processtate)>();
            var _stopwatch = new Stopwatch();
            _stopwatch.Start();

            _stopwatchIntervals.Add((_stopwatch.Elapsed, "Bluetooth change password run"));

            void LogTimeTaken()
            {
                foreach (var interval in _stopwatchIntervals)
                {
                }
            }


            try
            {
                bool written;
                IDeviceHelper deviceHelper = ProjectContextProvider?.ProjectContext?.DeviceManager?.DeviceHelper;
                Ixnemex.Best.Common.Models.IProject currentProject = ProjectContextProvider?.ProjectContext?.CurrentProject;
                // A missing helper or project returns Error, which callers can tell apart from a
                // failed write (Failed).
                if (deviceHelper == null || currentProject == null)
                {
                    return (PasswordChangeResult.Error, false);
                }
                
                // A non-numeric string throws here and ends in the outer catch as Failed. A null
                // string converts to 0, so an absent old password does not throw.
                double oldPasswordValue = Convert.ToDouble(oldPassword);
                double newPasswordValue = Convert.ToDouble(newPassword);

                if (RequiringOldPassword)
                {
                    // The raw old password text is compared with the last password entered for the
                    // project, not the converted number.
                    if (oldPassword != (currentProject != null ? currentProject.LastEnteredPw : null))
                    {
                        return (PasswordChangeResult.InvalidOldPassword, false);
                    }
                }

                if (deviceHelper.ValueExists("DisplayCode"))
                {
                    // Read-after-write is switched off only for this write. Any exception from the
                    // write is caught inside, so the original setting is always restored below.
                    var readAfterWrite = deviceHelper.Device.ReadAfterWrite;
                    deviceHelper.Device.ReadAfterWrite = false;

                    try
                    {
                        // The device write runs on the thread pool so the awaiting caller is not
                        // blocked.
                        written = await Task.Run(() => deviceHelper.WriteValue("DisplayCode", newPasswordValue));
                    }
                    catch
                    {
                        written = false;
                    }

                    deviceHelper.Device.ReadAfterWrite = readAfterWrite;
                    
                    _stopwatchIntervals.Add((_stopwatch.Elapsed, $"Password was done the following way: " + (written ? "Write DisplayCode register" : "Don't write")));

                    if (!written)
                    {
                        return (PasswordChangeResult.Failed, false);
                    }
                }
                else
                {
                    // Without a DisplayCode register the value goes to PasswordOld.
                    // Read-after-write is left as it is, and exceptions reach the outer catch.
                    bool flag = await Task.Run(() => deviceHelper.WriteValue("PasswordOld", newPasswordValue));

                    _stopwatchIntervals.Add((_stopwatch.Elapsed, $"Password was done the following way: " + (flag ? "Write PasswordOld register" : "Don't write")));

                    if (!flag)
                    {
                        return (PasswordChangeResult.Failed, false);
                    }
                }
                
                LogTimeTaken();

                // The second item is true only when the old password was required at the start of
                // the call.
                return (PasswordChangeResult.Success, requiringOldPassword);
            }
            catch (Exception exc)
            {
                // Any exception, including a conversion error, is reported as Failed with false.
                _stopwatchIntervals.Add((_stopwatch.Elapsed, $"Exception occured: {exc}"));
                LogTimeTaken();

                return (PasswordChangeResult.Failed, false);
            }
        }
    }

    /// <summary>
    /// The WindowId metadata matches the password extension's WindowId, which pairs this window
    /// with it.
    /// </summary>
    [ExportMetadata("WindowId", "CMRC01DevicePasswordChange"), ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    [Export(typeof(IWindowExtensionPoint))]
    class DevicePasswordChangeWindowExtension : IWindowExtensionPoint
    {
        private string name;
        
        public string Name { get => this.name; set => this.name = value; }

        public Type GetWindowType()
        {
            // The window and view model types are resolved through type handles supplied by helper
            // types.
            return Type.GetTypeFromHandle(DevicePasswordChangeDialogTypeHandle.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(DevicePasswordChangeViewModelTypeHandle.GetTypeHandle());
        }
    }
}
