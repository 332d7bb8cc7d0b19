/*
 * Implements the password-change extension point for a connected device: MEF builds it with the
 * project context provider, and callers read its settings and then call ChangeDevicePasswordAsync.
 * Reading FormatValidationRegexPattern is what sets the length and number limits. It picks a
 * four-digit or a one-to-three-digit password depending on whether the project has an active
 * DisplayPassword register. The change checks that the input is numeric and checks the old
 * password only for wireless-direct connections. It then writes the new value to the device's
 * DisplayPassword or BluetoothInstallerPassword value on a pool thread.
 */
namespace Accessors
{
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.Properties;
    using Ixnemex.Mapping.Mapping;
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Threading.Tasks;

    [Export(typeof(IDevicePasswordChangeExtensionPoint)), ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    internal class DevicePasswordChangeExtension : IDevicePasswordChangeExtensionPoint
    {
        /// <summary>
        /// These three limits stay zero until FormatValidationRegexPattern is read with a current
        /// project, since that getter is the only place that sets them.
        /// </summary>
        private int maxPasswordLength;
        private int minPasswordNumber;
        private int maxPasswordNumber;
        private readonly IProjectContextProvider projectContextProvider;

        [ImportingConstructor]
        public DevicePasswordChangeExtension(IProjectContextProvider projectContextProvider)
        {
            this.projectContextProvider = projectContextProvider;
        }

        /// <summary>
        /// True only for a non-null context that reports itself connected.
        /// </summary>
        public bool CanExecute(IProjectContext projectContext)
        {
            bool flag;
            if (projectContext == null)
            {
                flag = false;
            }
            else
            {
                flag = projectContext.IsConnected;
            }
            return flag;
        }

        public string WindowId
        {
            get
            {
                // Same string as the WindowId export metadata of
                // DevicePasswordChangeWindowExtension.
                return "DevicePasswordChange";
            }
        }

        public string DialogTitle
        {
            get
            {
                return Resources.TitleChangeDisplayAndBluetoothInstallerPassword;
            }
        }

        public bool RequiringOldPassword
        {
            get
            {
                // Any null in the provider, context chain gives false, so only a present
                // WirelessDirect connection type needs the old password.
                IProjectContextProvider projectManager = this.ProjectManager;
                return (projectManager?.ProjectContext?.DeviceConnectionType == DeviceConnectionType.WirelessDirect);
            }
        }

        public string RequiringOldPasswordMessage
        {
            get
            {
                // No help text is given when no old password is needed.
                return (this.RequiringOldPassword ? Resources.TextChangeBluetoothPasswordCableHelp : null);
            }
        }

        public string FormatValidationRegexPattern
        {
            get
            {
                IProjectContextProvider projectManager = this.ProjectManager;
                IProject project = projectManager?.ProjectContext?.CurrentProject;
                // Without a current project the pattern is empty and the limits keep their
                // previous values.
                if (project == null)
                {
                    return string.Empty;
                }
                // An active register with Id DisplayPassword selects four digits. "0420" matches
                // the pattern, but its number 420 is below MinPasswordNumber, so the range is a
                // separate check.
                if (project.Registers.Any(register => register.Id == "DisplayPassword" && register.Active))
                {
                    this.MaxPasswordLength = 4;
                    this.MinPasswordNumber = 1000;
                    this.MaxPasswordNumber = 9999;
                    return "^[0-9][0-9][0-9][0-9]$";
                }
                // Otherwise one to three digits: "7" and "999" match, "1000" does not.
                this.MaxPasswordLength = 3;
                this.MinPasswordNumber = 1;
                this.MaxPasswordNumber = 999;
                return "^([0-9][0-9][0-9]|[0-9][0-9]|[0-9])$";
            }
        }

        public string SingleCharValidationRegexPattern
        {
            get
            {
                // Matches exactly one digit, for checking one character at a time.
                return "[0-9]";
            }
        }

        public int MaxPasswordLength
        {
            get
            {
                return this.maxPasswordLength;
            }
            private set
            {
                this.maxPasswordLength = value;
            }
        }

        public int MinPasswordNumber
        {
            get
            {
                return this.minPasswordNumber;
            }
            private set
            {
                this.minPasswordNumber = value;
            }
        }

        public int MaxPasswordNumber
        {
            get
            {
                return this.maxPasswordNumber;
            }
            private set
            {
                this.maxPasswordNumber = value;
            }
        }

        private IProjectContextProvider ProjectManager
        {
            get
            {
                return this.projectContextProvider;
            }
        }

        /// <summary>
        /// Returns the result together with whether an old password was required. That flag can be
        /// true only with Success, because every Error or WrongOldPassword return pairs with false.
        /// </summary>
        public async Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword)
        {
            // Captured once, so the returned flag reflects the connection type at the start of the
            // call.
            bool requiringOldPassword = this.RequiringOldPassword;
            // Timing marks for debug output. They are printed only on success or after an
            // exception, not on the early Error or WrongOldPassword returns.
            List<(TimeSpan, string)> stopwatchIntervals = new List<(TimeSpan, string)>();
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            stopwatchIntervals.Add((stopwatch.Elapsed, "start"));

            void PrintStopwatchIntervals()
            {
                Debug.WriteLine("--- {Gatt, Changed} Password Change ... required time(writePassword, save)\n");
                foreach ((TimeSpan, string) msg in stopwatchIntervals)
                {
                    Debug.WriteLine(msg);
                }
            }

            try
            {
                IDeviceHelper deviceHelper = this.ProjectManager?.ProjectContext?.DeviceManager?.DeviceHelper;
                IProject currentProject = this.ProjectManager?.ProjectContext?.CurrentProject;
                // A missing device helper or project gives Error before anything is written.
                if (deviceHelper == null || currentProject == null)
                {
                    return (PasswordChangeResult.Error, false);
                }

                // When an old password is required, only checks that it is numeric: a non-numeric
                // value throws here and is reported as Error rather than WrongOldPassword.
                if (requiringOldPassword)
                {
                    Convert.ToDouble(oldPassword);
                }
                // Non-numeric text throws here and ends in the outer catch as Error. "1234"
                // becomes 1234.0, which is the value written.
                double newPasswordValue = Convert.ToDouble(newPassword);
                // Compared as text with the project's last entered password, so "0123" and "123"
                // differ even though their numbers match.
                if (this.RequiringOldPassword && oldPassword != currentProject.LastEnteredPw)
                {
                    return (PasswordChangeResult.WrongOldPassword, false);
                }

                // The device decides which password is written: DisplayPassword if it has that
                // value, otherwise BluetoothInstallerPassword.
                if (deviceHelper.ValueExists("DisplayPassword"))
                {
                    // Read-after-write is turned off for this write only. It is restored even when
                    // the write throws, because the inner catch absorbs the exception first.
                    bool readAfterWrite = deviceHelper.Device.ReadAfterWrite;
                    deviceHelper.Device.ReadAfterWrite = false;
                    bool written;
                    try
                    {
                        // The blocking write runs on a pool thread so the awaiting caller is not
                        // held.
                        written = await Task.Run(() => deviceHelper.WriteValue("DisplayPassword", newPasswordValue));
                    }
                    catch
                    {
                        // A failed DisplayPassword write is logged and reported as Error.
                        written = false;
                    }
                    deviceHelper.Device.ReadAfterWrite = readAfterWrite;
                    stopwatchIntervals.Add((stopwatch.Elapsed, "DisplayPassword write " + (written ? "ok" : "failed") + "."));
                    if (!written)
                    {
                        return (PasswordChangeResult.Error, false);
                    }
                }
                else
                {
                    // An exception from this write is not caught locally. It reaches the outer
                    // catch, which also returns Error but prints the timings first.
                    bool written = await Task.Run(() => deviceHelper.WriteValue("BluetoothInstallerPassword", newPasswordValue));
                    stopwatchIntervals.Add((stopwatch.Elapsed, "BluetoothInstallerPassword write " + (written ? "ok" : "failed") + "."));
                    // As in the DisplayPassword path, a failed BluetoothInstallerPassword write
                    // stops here with Error and skips the timing output.
                    if (!written)
                    {
                        return (PasswordChangeResult.Error, false);
                    }
                }

                PrintStopwatchIntervals();
                return (PasswordChangeResult.Success, requiringOldPassword);
            }
            catch (Exception ex)
            {
                stopwatchIntervals.Add((stopwatch.Elapsed, string.Format("exception {0}", ex)));
                PrintStopwatchIntervals();
                return (PasswordChangeResult.Error, false);
            }
        }
    }
}
