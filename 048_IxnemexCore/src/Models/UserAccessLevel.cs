namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Defines the two default user access levels.
    /// </summary>
    public static class UserAccessLevel
    {
        /// <summary>
        /// Default user access level.
        /// </summary>
        public const int Default = 20;

        /// <summary>
        /// Expert user access level.
        /// </summary>
        public const int Expert = 100;
    }
}
