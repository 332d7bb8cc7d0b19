namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocProductConfig
    {
        /// <summary>
        /// Names of the class pages of a product database, as the register callbacks receive them.
        /// </summary>
        public static class ClassPages
        {
            public const string AllStorage = "AllStorage";
        }

        /// <summary>
        /// Names of the parameter pages of a product database, as the register callbacks receive them.
        /// </summary>
        public static class ParameterPages
        {
            public const string PreStorage = "PreStorage";
            public const string Storage = "Storage";
        }
    }
}
