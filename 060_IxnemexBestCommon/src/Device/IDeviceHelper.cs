using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Datalog;
using Ixnemex.IO;
using Ixnemex.Core.Data;
using System;
using System.Threading;
using System.Collections.Generic;

namespace Ixnemex.Best.Common.Device
{
  /// <summary>
  /// Performs device operations against one device over one transport; the managing layer drives
  /// it.
  /// </summary>
  public interface IDeviceHelper
  {
    /// <summary>
    /// Can NOT be null!
    /// </summary>
    IDevice Device { get; }

    /// <summary>
    /// Can NOT be null!
    /// </summary>
    Communicator Communicator { get; }

    /// <summary>
    /// Can NOT be null!
    /// </summary>
    ITransportConfig TransportConfig { get; }

    bool CanDownloadDatalog { get; }
    bool DoCheckDeviceValidOnConnect { get; set; }
    bool SkipInitialRead { get; set; }

    void OpenTransport();

    void CloseTransport();

    /// <summary>
    /// Progress arrives as an integer value through the optional callback.
    /// </summary>
    void ConnectDevice(Action<int>? progress = null);

    void DisconnectDevice();

    /// <summary>
    /// Checks if a value with the given id is present (value meta data and current value exist and meta data device mode contains current device mode).
    /// </summary>
    /// <param name="id">The id.</param>
    /// <returns>True if present, otherwise false.</returns>
    bool ValueExists(string id);

    bool ResetAllAlarms();

    /// <summary>
    /// When forceRead is true, values are read from the device instead of being served from stored
    /// values.
    /// </summary>
    Value[] ReadValues(IEnumerable<string> ids, bool forceRead = true);

    /// <summary>
    /// Returns an enumerable of ids; which ids those are is not fixed by this contract.
    /// </summary>
    IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues = false);

    Value[] ReadAllValues(bool forceRead, ProgressCallback? progressCallback = null);

    Value[] ReadConnectValues(ProgressCallback? progressCallback = null);

    void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues);

    bool WriteValue(string id, object value);

    void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues);

    /// <summary>
    /// Gives both whether the password matched and, through allowConnection, whether connecting may
    /// proceed.
    /// </summary>
    bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection);

    bool IsPreConnectPasswordCorrect(string password);

    void DownloadDatalog(DevicelogFile devicelogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings);

    /// <summary>
    /// Maps a low-level exception to the one that should be reported to the user.
    /// </summary>
    Exception TranslateError(Exception exception);

    DeviceInformationResult CheckDeviceValid();

    void ConnectCancel();
  }
}
