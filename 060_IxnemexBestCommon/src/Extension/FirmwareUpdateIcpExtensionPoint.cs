/*
 * Applies the ICP variant of the post-update check on top of the XModem update path. Once the
 * update completes, a device model implementing IFlexibleRefrigerantDecorator has its firmware
 * register read again. That text is parsed as a version, and the refrigerant checksum is validated
 * only when the project's device handling recognises it. Devices without that decorator are left
 * alone.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models.Firmware;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Common.Extension;

public abstract class FirmwareUpdateIcpExtensionPoint : FirmwareUpdateXModemExtensionPointBase
{
    private readonly IExtensionManager m_extensionManager;

    private readonly IProjectContextProvider m_projectContextProvider;

    /// <summary>
    /// Names the register holding the installed firmware version, and subclasses supply it.
    /// </summary>
    protected abstract string RegisterFirmware { get; }

    private static ILogger Logger { get; } = ApplicationLogging.CreateLogger(typeof(FirmwareUpdateIcpExtensionPoint).FullName);

    public FirmwareUpdateIcpExtensionPoint(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider)
    {
        m_extensionManager = extensionManager;
        m_projectContextProvider = projectContextProvider;
    }

    public override void FirmwareUpdateCompleted(IDeviceManager deviceManager, Version fromVersion, Version toVersion, ref List<ResetRegister> registersToReset)
    {
        if (deviceManager.DeviceHelper.Device is IFlexibleRefrigerantDecorator flexibleRefrigerantDecorator)
        {
            // Only one register is requested, so First picks its value. A null or non-string value
            // ends the method without validation.
            var text = ((IEnumerable<object>)deviceManager.ReadValues(new string[1] { RegisterFirmware }, forceRead: true).Values).First() as string;
            if (text != null)
            {
                // Both a missing factory extension point and a null handling object surface as
                // ArgumentNullException.
                var deviceHandling = m_extensionManager.GetDeviceHandlingFactoryExtensionPoint(m_projectContextProvider.ProjectContext.ExtensionGuid)?.Create(m_projectContextProvider.ProjectContext.ContextRegistry) ?? throw new ArgumentNullException("productProtocolHandling");
                // Text such as "3.4.1" parses, while a single number or non-numeric text throws
                // from the Version constructor.
                if (deviceHandling.IsFirmwareKnown(new Version(text)))
                {
                    flexibleRefrigerantDecorator.ValidateRefrigerantChecksum();
                }
            }
        }
    }
}
