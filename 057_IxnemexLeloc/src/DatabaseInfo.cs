namespace Ixnemex.Leloc {
    /// <summary>
    /// Possible products to query for information from the database.
    /// </summary>
    public enum DatabaseInfo {
        /// <summary>
        /// Solution number.
        /// </summary>
        Solution,

        /// <summary>
        /// Version number.
        /// </summary>
        Version
    }
}
