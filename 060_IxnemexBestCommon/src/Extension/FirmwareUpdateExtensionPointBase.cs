/*
 * Base for firmware update extension points: subclasses supply the window id and version reading,
 * while the readiness check, Bluetooth refusal flag and post-update hook have overridable
 * defaults.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Core.Models.Firmware;
using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Extension
{
    public abstract class FirmwareUpdateExtensionPointBase : IFirmwareUpdateExtensionPoint
    {
        public abstract string WindowId { get; }

        /// <summary>
        /// Updating needs an open project and a live connection to the device, unless overridden.
        /// </summary>
        public virtual bool CanExecute(Ixnemex.Best.Common.Models.IProjectContext projectContext)
        {
            // A null context short-circuits to false before IsConnected is read.
            return projectContext?.CurrentProject != null && projectContext.IsConnected;
        }

        public abstract string ReadFirmwareVersionNumber(IDeviceManager deviceManager);

        public virtual bool RefuseFirmwareUpdateWhenBtConnection => true;

        /// <summary>
        /// Does nothing by default; the list is passed by ref so overrides may add to it or replace
        /// it.
        /// </summary>
        public virtual void FirmwareUpdateCompleted(IDeviceManager deviceManager, Version fromVersion, Version toVersion, ref List<ResetRegister> registersToReset)
        {
        }
    }
}
