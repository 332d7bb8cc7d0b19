namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Defines the default parameter user access levels.
    /// </summary>
    public static class ParameterUserAccessLevel
    {
        /// <summary>
        /// The default parameter user access level for reading.
        /// </summary>
        public const int DefaultRead = 10;

        /// <summary>
        /// The default parameter user access level for writing.
        /// </summary>
        public const int DefaultWrite = 20;

        /// <summary>
        /// The expert parameter user access level for reading.
        /// </summary>
        public const int ExpertRead = 60;

        /// <summary>
        /// The expert parameter user access level for writing.
        /// </summary>
        public const int ExpertWrite = 70;
    }
}
