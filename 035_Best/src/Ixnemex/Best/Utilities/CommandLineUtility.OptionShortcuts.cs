namespace Ixnemex.Best.Utilities
{
    public static partial class CommandLineUtility
    {
        /// <summary>
        /// True when the option is given ("/name" or "-name", with or without "=value").
        /// </summary>
        public static bool OptionExists(string option)
        {
            return GetOptionArgument(option) != null;
        }

        /// <summary>
        /// A missing or non-boolean value counts as false.
        /// </summary>
        public static bool GetOptionArgumentBool(string option)
        {
            return GetOptionArgumentBool(option, false);
        }
    }
}
