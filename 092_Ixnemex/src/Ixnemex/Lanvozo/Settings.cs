namespace Ixnemex.Lanvozo
{
    /// <summary>
    /// Names of the views that ProductConfig looks up in the product description.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Id of the view that groups the main commands.
        /// </summary>
        public const string VIEW_MAIN_COMMANDS = "VIEW_MAIN_COMMANDS";
    }
}
