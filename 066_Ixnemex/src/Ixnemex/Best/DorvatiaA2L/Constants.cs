namespace Ixnemex.Best.DorvatiaA2L;

/// <summary>
/// Constants of the plug-in that the device helper and the documentation extension name.
/// </summary>
public static class Constants
{
    /// <summary>
    /// The lowest drive model/protocol value (DMODPR) the device check accepts, shown as the
    /// expected identifier when a device is rejected.
    /// </summary>
    public const string REQUIRED_A2L_VERSION = "2";

    /// <summary>
    /// The name the product's documentation is registered under.
    /// </summary>
    public const string _PRODUCT_NUMBER = Ixnemex.DorvatiaA2L.Constants.ProductName;
}
