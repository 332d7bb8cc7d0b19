/*
 * Routes device password changes to the extension point registered for the current project's
 * extension. When the project is not connected, or no extension point is found, nothing is called
 * and the result is (PasswordChangeResult.None, false). Both public overloads share one internal
 * path; the one-argument form passes null as the old password.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Services
{
    public class DevicePasswordChangeService : IDevicePasswordChangeService
    {
        private readonly IProjectContextProvider projectContextProvider;

        public DevicePasswordChangeService(IProjectContextProvider projectContextProvider)
        {
            // Checked once here, so later calls can use the field without a null test.
            if (projectContextProvider == null) throw new ArgumentNullException(nameof(projectContextProvider));
            this.projectContextProvider = projectContextProvider;
        }

        public Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string newPassword)
        {
            return ChangeDevicePasswordInternalAsync(null, newPassword);
        }

        public Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword)
        {
            return ChangeDevicePasswordInternalAsync(oldPassword, newPassword);
        }

        private Task<(PasswordChangeResult ChangeResult, bool ReconnectRequired)> ChangeDevicePasswordInternalAsync(string oldPassword, string newPassword)
        {
            if (!projectContextProvider.ProjectContext.IsConnected)
                return Task.FromResult((PasswordChangeResult.None, false));

            // The lookup uses the ExtensionGuid of the current project context, so the handler can
            // change whenever the context does.
            var extensionPoint = projectContextProvider.ExtensionManager.GetDevicePasswordChangeExtensionPoint(projectContextProvider.ProjectContext.ExtensionGuid);
            // The ?? also covers an extension point that returns a null task, giving the same
            // (None, false) result.
            return extensionPoint?.ChangeDevicePasswordAsync(oldPassword, newPassword) ?? Task.FromResult((PasswordChangeResult.None, false));
        }
    }
}
