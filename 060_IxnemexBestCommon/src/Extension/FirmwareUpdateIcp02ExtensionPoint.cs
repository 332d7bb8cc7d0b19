/*
 * After a firmware update on an LE-protocol device whose model implements
 * IFlexibleRefrigerantDecorator, the device's firmware version is read back from the register the
 * subclass names. When the device handling created for the current project's extension knows that
 * version, the refrigerant checksum is revalidated. The decision rests only on the version read
 * from the device. The version arguments and the reset list passed in play no part in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models.Firmware;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Common.Extension;

public abstract class FirmwareUpdateIcp02ExtensionPoint : FirmwareUpdateLeProtExtensionPointBase
{
    private readonly IExtensionManager m_extensionManager;

    private readonly IProjectContextProvider m_projectContextProvider;

    /// <summary>
    /// Register name supplied by the subclass whose single value must be a version string.
    /// </summary>
    protected abstract string RegisterFirmware { get; }

    private static ILogger Logger { get; } = ApplicationLogging.CreateLogger(typeof(FirmwareUpdateIcp02ExtensionPoint).FullName);

    public FirmwareUpdateIcp02ExtensionPoint(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider)
    {
        m_extensionManager = extensionManager;
        m_projectContextProvider = projectContextProvider;
    }

    public override void FirmwareUpdateCompleted(IDeviceManager deviceManager, Version fromVersion, Version toVersion, ref List<ResetRegister> registersToReset)
    {
        if (deviceManager.DeviceHelper.Device is IFlexibleRefrigerantDecorator flexibleRefrigerantDecorator)
        {
            // First throws if the read returns no values. A non-string value becomes null through
            // the as cast, which skips the checksum step.
            var text = ((IEnumerable<object>)deviceManager.ReadValues(new string[1] { RegisterFirmware }, forceRead: true).Values).First() as string;
            if (text != null)
            {
                // Throws when no factory extension point is registered for the project's extension
                // GUID, or when Create returns null.
                var deviceHandling = m_extensionManager.GetDeviceHandlingFactoryExtensionPoint(m_projectContextProvider.ProjectContext.ExtensionGuid)?.Create(m_projectContextProvider.ProjectContext.ContextRegistry) ?? throw new ArgumentNullException("productProtocolHandling");
                if (deviceHandling.IsFirmwareKnown(new Version(text)))
                {
                    flexibleRefrigerantDecorator.ValidateRefrigerantChecksum();
                }
            }
        }
    }
}
