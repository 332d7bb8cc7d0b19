namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Attribute names shared by the nodes of a device log definition.
    /// </summary>
    public static class DeviceLogPlugin
    {
        public const string XmlBits = "Bits";
        public const string XmlHidden = "Hidden";
        public const string XmlTitle = "Title";
    }
}
