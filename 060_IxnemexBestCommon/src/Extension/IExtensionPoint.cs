namespace Ixnemex.Best.Common.Extension
{
    /// <summary>
    /// The metadata every extension export carries: the guid of the product extension it belongs
    /// to (the plug-ins name the "ExtensionGuid" metadata key after this member).
    /// </summary>
    public interface IExtensionPoint
    {
        string ExtensionGuid { get; }
    }
}
