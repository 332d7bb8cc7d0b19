/*
 * Exports the VariPack firmware-update extension point. It decides when the update command may
 * run, reads the installed firmware version from the device and names the window to open.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Collections;

namespace Localization
{
  [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
  [Export(typeof(IFirmwareUpdateExtensionPoint))]
  internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
  {
    public FirmwareUpdateExtension()
    {
    }

    /// <summary>
    /// Enabled only with an open project that is connected. Without a project the result is false,
    /// and IsConnected is not consulted.
    /// </summary>
    public override bool CanExecute(IProjectContext projectContext)
    {
      if (projectContext.CurrentProject != null)
      {
        return projectContext.IsConnected;
      }
      return false;
    }

    public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
    {
      string[] parameterNames = new string[1];
      parameterNames[0] = "<firmware version parameter>";
      // Reads a single parameter from the device. The as cast turns any non-string value into
      // null.
      IDictionary<string, object> values = deviceManager.ReadValues(parameterNames, true);
      return DicitionaryEx.GetValue<string, object>(values, "<firmware version parameter>") as string;
    }

    public override string WindowId
    {
      get
      {
        return "<window id>";
      }
    }
  }
}
