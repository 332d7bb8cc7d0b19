using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping;


/// <summary>
/// What type of connection the device is connected to.
/// </summary>
public enum DeviceConnectionType
{
    /// <summary>
    /// No connection to the device
    /// </summary>
    Disconnected,

    /// <summary>
    /// The device is connected, but it is unable to detect the connection type.
    /// </summary>
    Unknown,

    /// <summary>
    /// Wired, direct connection to device
    /// </summary>
    CableDirect,

    /// <summary>
    /// Network connection to device (Can only be combined with <see cref="WirelessDirect"/>)
    /// </summary>
    Network = 4,

    /// <summary>
    /// Wireless, direct connection to device (Can only be combined with <see cref="Network"/>)
    /// </summary>
    WirelessDirect = 8,
}

/// <summary>
/// Interface to read device dependent configurations and to get information about the used device/connections.
/// </summary>
public interface IProperty
{
    /// <summary>
    /// Gets the current device dependent configuration.<br></br>
    /// PropertyIds can be combined with a bitmask operator.
    /// </summary>
    public ItemProperty Current { get; }

    /// <summary>
    /// Information about the category of the connected device, which can be combined with bitmask operator and therefore may depend on the device type and installed options.
    /// </summary>
    public DeviceConnectionType DeviceConnectionType { get; }

    /// <summary>
    /// Indicates if currently connected to any device.
    /// </summary>
    public bool IsConnected { get; }

    /// <summary>
    /// Indicates if currently connected to any cable direct device.
    /// </summary>
    public bool IsConnectedCableDirect { get; }

    /// <summary>
    /// Indicates if currently connected to any network device.
    /// </summary>
    public bool IsConnectedNetwork { get; }

    /// <summary>
    /// Indicates if currently connected to any wireless direct device.
    /// </summary>
    public bool IsConnectedWirelessDirect { get; }

    /// <summary>
    /// Gets the text of the current device dependent for one of the PropertyIds.<br></br>
    /// PropertyIds can be combined with a bitmask operator, see also <see cref="Current"/>.
    /// </summary>
    /// <param name="id">Fitting ItemProperty Id</param>
    /// <returns>Fitting text</returns>
    public string GetText(string id);
}
