/*
 * Drives the device's Bluetooth password change dialog and performs the write to the device. It
 * supplies the window id, title, help text and four-digit validation rules. Whether the old
 * password must be entered depends on the connection being wireless direct, read through the
 * injected project context provider. ChangeDevicePasswordAsync checks the old password when
 * required, writes the new value with read-after-write turned off, and reports a
 * PasswordChangeResult plus whether the old password was required.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;

namespace Extensions
{
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(IDevicePasswordChangeExtensionPoint))]
    class DevicePasswordChangeExtensionPoint : IDevicePasswordChangeExtensionPoint
    {
        private readonly IProjectContextProvider projectContextProvider;

        [ImportingConstructor]
        public DevicePasswordChangeExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            this.projectContextProvider = projectContextProvider;
        }

        /// <summary>
        /// Available only with a non-null context that reports a device connection.
        /// </summary>
        public bool CanExecute(IProjectContext projectContext)
        {
            if (projectContext is null)
                return false;
                
            return projectContext.IsConnected;
        }

        public string WindowId => "CMSW01DevicePasswordChange";

        public string DialogTitle => Resources.TitleChangeBluetoothPassword;

        public bool RequiringOldPassword => IsBluetoothConnection;

        public string RequiringOldPasswordMessage => (RequiringOldPassword) ? Resources.TextChangeBluetoothPasswordCableHelp : null;

        /// <summary>
        /// Passwords are exactly four digits. Together with the 1000 to 9999 range, this rules out
        /// a leading zero: 0123 matches the pattern but is below MinPasswordNumber.
        /// </summary>
        public string FormatValidationRegexPattern => @"^[0-9]{4}$";
        public string SingleCharValidationRegexPattern => @"[0-9]";
        public int MaxPasswordLength => 4;
        public int MinPasswordNumber => 1000;
        public int MaxPasswordNumber => 9999;

        private IProjectContextProvider ProjectManager => projectContextProvider;

        /// <summary>
        /// False when the provider, context or connection type is null.
        /// </summary>
        private bool IsBluetoothConnection
        {
            get
            {
                var connectionType = ProjectManager?.ProjectContext?.DeviceConnectionType;
                return connectionType == Ixnemex.Mapping.Mapping.DeviceConnectionType.WirelessDirect;
            }
        }

        public async Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword)
        {
            // Captured before the await, so the returned flag reflects the connection at the start
            // of the call.
            bool requiredOldPassword = RequiringOldPassword;
            try
            {
                var deviceHelper = ProjectManager?.ProjectContext?.DeviceManager?.DeviceHelper;
                var project = ProjectManager?.ProjectContext?.CurrentProject;
                if (deviceHelper == null || project == null)
                {
                    return (PasswordChangeResult.Error, false);
                }

                var oldPasswordValue = Convert.ToDouble(oldPassword);
                var newPasswordValue = Convert.ToDouble(newPassword);

                // The comparison is exact and case-sensitive. When no old password is required,
                // oldPassword is not compared.
                if (RequiringOldPassword &&
                    !string.Equals(oldPassword, project?.LastEnteredPw))
                {
                    return (PasswordChangeResult.WrongOldPassword, false);
                }

                // Saved so the device's read-after-write setting can be restored after the write.
                // The inner catch makes sure the restore also happens when WriteValue throws.
                var readAfterWrite = deviceHelper.Device.ReadAfterWrite;
                deviceHelper.Device.ReadAfterWrite = false;

                var written = false;
                try
                {
                    // A failed or throwing write is reported as Error below.
                    written = await Task.Run(() => deviceHelper.WriteValue("ParameterBluetoothPassword.Set_Category_Bluetooth_Password", newPasswordValue));
                }
                catch
                {
                }

                //restore
                deviceHelper.Device.ReadAfterWrite = readAfterWrite;

                if (!written)
                {
                    return (PasswordChangeResult.Error, false);
                }

                // The second value is true only on success, and only when the old password was
                // required at the start of the call.
                return (PasswordChangeResult.Success, requiredOldPassword);
            }
            catch (Exception)
            {
                return (PasswordChangeResult.Error, false);
            }
        }
    }
}
