using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Logging;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Core.Data;
using Ixnemex.IO;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.Common.Device;

/// <summary>
/// Device helper abstraction class that provides methods to interact with IDevice instances. It is called
/// by the DeviceManager class to read and write values to a device and to facilitate connecting/disconnecting
/// with devices. It might function as the initial abstraction layer on top of the communication module,
/// where the different protocols are implemented in the core instance.
/// </summary>
public abstract class DeviceHelper : IDeviceHelper
{
    /// <summary>
    /// Device address to be used by default. This parameter is not used in all protocols.
    /// </summary>
    protected const int DefaultDeviceAddress = 1;

    private IDevice? _device;
    private Communicator? _communicator;
    private bool _canDownloadDatalog;

    private readonly ILogger _logger = ApplicationLogging.CreateLogger("ConnectionService");
    private readonly ITransportConfig _transportConfig;
    private bool _skipInitialRead;

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceHelper"/> class.
    /// </summary>
    /// <param name="transportConfig">The transport layer configuration.</param>
    /// <exception cref="ArgumentNullException">Thrown if the transport config is null.</exception>
    /// <exception cref="InvalidOperationException">Thrown if missing critical instances.</exception>
    protected DeviceHelper(ITransportConfig transportConfig)
    {
        // The transport config is required; every transport call reads its port from it.
        _transportConfig = transportConfig ?? throw new ArgumentNullException(nameof(transportConfig));
        if (TransportConfig == null)
        {
            throw new InvalidOperationException("TransportConfig cannot be null.");
        }
    }

    /// <summary>
    /// Gets the logger instance.
    /// </summary>
    public ILogger Logger => _logger;

    /// <summary>
    /// Gets or sets the device instance.
    /// </summary>
    public IDevice? Device
    {
        get => _device;
        protected set => _device = value;
    }

    /// <summary>
    /// Gets or sets the communicator instance.
    /// </summary>
    public Communicator? Communicator
    {
        get => _communicator;
        protected set => _communicator = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the device supports downloading datalogs.
    /// </summary>
    public bool CanDownloadDatalog
    {
        get => _canDownloadDatalog;
        protected set => _canDownloadDatalog = value;
    }

    /// <summary>
    /// Gets the transport configuration.
    /// </summary>
    public ITransportConfig TransportConfig => _transportConfig;

    /// <summary>
    /// Gets a value indicating whether to check if a device is valid when connecting. Setting it is not supported.
    /// </summary>
    public virtual bool DoCheckDeviceValidOnConnect { get => true; set => throw new NotSupportedException(); }

    /// <summary>
    /// Check if connected device is valid type.
    /// </summary>
    /// <returns>Result of device check.</returns>
    public abstract DeviceInformationResult CheckDeviceValid();

    /// <summary>
    /// Only stored here; this class never reads it.
    /// </summary>
    public bool SkipInitialRead
    {
        get=> _skipInitialRead;
        set=> _skipInitialRead = value;
    }

    /// <summary>
    /// Opens the transport layer communication.
    /// </summary>
    public virtual void OpenTransport()
    {
        Logger.LogDebug($"OpenTransport -> Port = {TransportConfig.Port}");
        // Communicator must be set by a derived class before this is called, or it throws
        // NullReferenceException.
        Communicator!.Open(TransportConfig.Port);
    }

    /// <summary>
    /// Closes the transport layer communication.
    /// </summary>
    public virtual void CloseTransport()
    {
        // Closing the transport takes the device, so Device must also be set.
        Communicator!.Close(Device!);
    }

    /// <summary>
    /// Connects a device.
    /// </summary>
    /// <param name="progress">The progress to report to the user (0%-100%).</param>
    public virtual void ConnectDevice(Action<int>? progress = null)
    {
        // Wraps the int callback in the communication layer's delegate type; with no callback,
        // null is passed through.
        Device!.Connect(progress == null ? null : new Ixnemex.Communication.Device.ProgressCallback(delegate (int v) { progress(v); }));
    }

    /// <summary>
    /// Cancels an asynchronous connect attempt to a device (and it's transport layer).
    /// </summary>
    public virtual void ConnectCancel()
    {
        // Cancels the device's connect first, then closes the transport underneath it.
        Device!.ConnectCancel();
        Communicator!.Close(Device!);
    }

    /// <summary>
    /// Disconnect from the device (close the application layer connection).
    /// </summary>
    public virtual void DisconnectDevice()
    {
        Device!.Disconnect();
    }

    /// <summary>
    /// Check if a given value exists on the current device.
    /// </summary>
    /// <param name="id">The id of the value to check.</param>
    /// <returns>True if the value id exists; false, otherwise.</returns>
    public virtual bool ValueExists(string id)
    {
        return Device!.CheckValueInfoExist(id);
    }

    /// <summary>
    /// Tries to fix all Alarms and Errors on the connected device.
    /// </summary>
    /// <returns>True if all alarms were reset, false if any alarms failed to be reset.</returns>
    public virtual bool ResetAllAlarms()
    {
        // The base class has no alarms to reset, so it always reports success.
        return true;
    }

    /// <summary>
    /// Reads the values of all value with the specified identifiers.
    /// </summary>
    /// <param name="ids">The value ids to read values of.</param>
    /// <param name="forceRead">
    /// Value indicating whether to force the update of the value from the device or to return the safed value if possible.
    /// </param>
    /// <returns>An array of values.</returns>
    /// <exception cref="InvalidOperationException">Missing critical instances</exception>
    /// <exception cref="CommunicationTimeoutException">Communication timeout</exception>
    /// <exception cref="CommunicationException">Communication error</exception>
    public virtual Value[] ReadValues(IEnumerable<string> ids, bool forceRead = true)
    {
        // Unlike most members here, a missing device gives an InvalidOperationException rather
        // than a NullReferenceException.
        if (Device == null)
        {
            throw new InvalidOperationException("Device cannot be null.");
        }

        // Materialises the ids, because the device takes an array.
        return Device.ReadValues(ids.ToArray(), forceRead);
    }

    /// <summary>
    /// Reads all values of the connected device.
    /// </summary>
    /// <param name="forceRead">true to force the update of the value from the device; false (the safed value return).</param>
    /// <param name="progressCallback">The callback function on progress.</param>
    /// <returns>An array of Values.</returns>
    public virtual Value[] ReadAllValues(bool forceRead, ProgressCallback? progressCallback = null)
    {
        return Device!.ReadAllValues(forceRead, progressCallback);
    }

    /// <summary>
    /// Reads the connect values.
    /// </summary>
    /// <param name="progressCallback">The callback function on progress.</param>
    /// <returns>An array of Values.</returns>
    public virtual Value[] ReadConnectValues(ProgressCallback? progressCallback = null)
    {
        // Connect values are always read from the device, never taken from the saved values.
        return ReadAllValues(true, progressCallback);
    }

    /// <summary>
    /// Hook called before any write in WriteValues; it gets the caller's dictionary. The base does
    /// nothing.
    /// </summary>
    public virtual void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
    {
    }

    /// <summary>
    /// Hook called after the write passes; it is told whether at least one write succeeded.
    /// </summary>
    public virtual void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered,
        bool isDefaultValues)
    {
    }

    /// <summary>
    /// Writes the values with values determined as a dictionary of id/value pairs.
    /// </summary>
    /// <param name="values">A dictionary of id/value pairs.</param>
    /// <param name="isDefaultValues">A flag to indicate that the values are recommended setpoint values from a designer.</param>
    /// <returns>An enumeration of the alterated ids.</returns>
    public virtual IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues = false)
    {
        if (Device == null)
        {
            // With no device nothing is written, the hooks are not called, and the result is
            // empty.
            return Enumerable.Empty<string>();
        }

        PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);

        // namedValues is replaced by a new dictionary after each pass, so the caller's dictionary isn't modified.
        // Afterwards it holds the values that still differ, as a device may change some of the values.
        var namedValues = values;

        // Iterate until the set of differing values no longer shrinks.  We expect the values read back
        // to be the desired values; however, for the case of temperature conversions, it is not possible to
        // get an exact match when converting from Fahrenheit to Celsius and back.
        // So we need to check for differences and therefore we iterate.
        int count;
        // Tracks, per id, whether the last write of that id succeeded. Every id starts as false.
        Dictionary<string, bool> valuesToPostProcess = values.ToDictionary(kv => kv.Key, _ => false);

        do
        {
            // Now set the values
            foreach (var nv in namedValues)
            {
                // A later pass overwrites the earlier result, so the last attempt for an id
                // decides.
                valuesToPostProcess[nv.Key] = WriteValue(nv.Key, nv.Value);
            }

            // Compare the values to see what is actually written, i.e. if the Device has changed any values.
            count = namedValues.Count;
            // Reads the written values back and keeps only those that still differ, for the next
            // pass.
            namedValues = CreateListWithDifferingValues(namedValues);
        } while (count != namedValues.Count);

        // Reports true to the post-write hook if any write succeeded, even if its value did not
        // stick.
        PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesToPostProcess.Values.Any(x => x), isDefaultValues);

        // Only ids that were written successfully and read back equal to the requested value are
        // returned.
        return valuesToPostProcess
            .Where(kv => !namedValues.ContainsKey(kv.Key))
            .Where(kv => kv.Value).Select(kv => kv.Key);
    }

    /// <summary>
    /// Writes the value with the with the specified id.
    /// </summary>
    /// <param name="id">The identifier of the value to write.</param>
    /// <param name="value">The value as a bool, an int, a double, or a string.</param>
    /// <returns>True if the value was written; false, otherwise.</returns>
    /// <exception cref="ArgumentNullException">Cannot write a value to a null-reference.</exception>
    public virtual bool WriteValue(string id, object value)
    {
        if (value == null)
        {
            // A null value is rejected before the device is touched.
            throw new ArgumentNullException($"Cannot write a value to a null-reference; id = {id}.");
        }

        // Only CommunicationException is turned into false; any other exception propagates to the
        // caller.
        try
        {
            Device!.WriteValue(id, value);
            Logger.LogDebug($"[{id}] = {value}");
            return true;
        }
        catch (CommunicationException ex)
        {
            Logger.LogWarning($"Could not write [{id}]={value}: {ex}");
            return false;
        }
    }

    /// <summary>
    /// Create a list of values containing only the values whose differ from those on the device.
    /// </summary>
    /// <param name="values">An enumeration of values to compare to those on the device.</param>
    /// <returns>A list of values with differing or non-existing values.</returns>
    protected virtual IDictionary<string, object> CreateListWithDifferingValues(
        IDictionary<string, object> values)
    {
        // If the device already reads back after each write, the cached value is used; otherwise a
        // fresh read is forced.
        var forceRead = !Device!.ReadAfterWrite;
        return values
            .Where(kv =>
            {
                var val = kv.Value;
                var value = Device.ReadValue(kv.Key, forceRead);
                // Compares with Equals, so the requested value must have the same runtime type as
                // the content read back. A missing value, or one with null content, counts as
                // differing.
                return !val.Equals(value?.Content);
            })
            .ToDictionary(kv => kv.Key, kv => kv.Value);
    }

    /// <summary>
    /// Check the password before connecting to the device.
    /// </summary>
    /// <param name="password">The password as a UTF-8 encoded string.</param>
    /// <returns>True, if the password is correct; false, otherwise.</returns>
    public virtual bool IsPreConnectPasswordCorrect(string password)
    {
        // The base class has no password check, so every password is accepted.
        return true;
    }

    /// <summary>
    /// Check the password after a successful connection to the device.
    /// </summary>
    /// <param name="values">All values of the device.</param>
    /// <param name="password">The password as a UTF-8 encoded string.</param>
    /// <param name="allowConnection">
    /// A flag to indicated as output whether a connection should be allowed.
    /// Normally, allowConnection should be false and false should be returned, such that a connection is not allowed
    /// because of a wrong password. A value false can be returned if a session relevant error occurs (f.ex., bad or
    /// tampered tries counter).
    /// </param>
    /// <returns>True, if the password is correct; false, otherwise.</returns>
    public virtual bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
    {
        // The base class always allows the connection.
        allowConnection = true;
        return true;
    }

    /// <summary>
    /// Downloads the device log (application specific).
    /// </summary>
    /// <param name="devicelogFile">The device log file to download into.</param>
    /// <param name="progressCallback">Callback for getting progress (0-100%).</param>
    /// <param name="token">Cancellation token.</param>
    /// <param name="settings">Application specific extra settings (optional).</param>
    public virtual void DownloadDatalog(DevicelogFile devicelogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings? settings)
    {
    }

    /// <summary>
    /// Translates a device error into an local application one.
    /// </summary>
    /// <param name="exception">The exception to translate.</param>
    /// <returns>Returns the same or a new exception.</returns>
    public virtual Exception? TranslateError(Exception exception)
    {
        // The base class passes the exception through unchanged.
        return exception;
    }
}
