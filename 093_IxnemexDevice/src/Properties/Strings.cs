namespace Ixnemex.Device
{
    /// <summary>
    /// Message texts of the device handling.
    /// </summary>
    internal static class Strings
    {
        /// <summary>{0}: type of the object, {1}: method that cannot handle it.</summary>
        internal static string NotIntendedHandlingOfObjectTypeTemplate => "Objects of type '{0}' are not intended to be handled by {1}.";
    }
}
