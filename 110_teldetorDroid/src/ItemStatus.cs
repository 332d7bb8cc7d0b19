namespace teldetor.Droid
{
    /// <summary>
    /// All possible item statuses on product list screen.
    /// </summary>
    public enum ItemStatus
    {
        /// <summary>
        /// The order of the statuses gives their numeric values, so inserting a status in the
        /// middle shifts every value after it.
        /// </summary>
        DISCONNECTED_ITEM,
        CONNECTING_ITEM,
        CONNECTION_FAILED_ITEM,
        SYNCHRONIZING_ITEM,
        CONNECTED_ITEM,
        CORRUPTED_CONNECTION_ITEM,
        UNLOCKING_FAILED_ITEM,
        UNLOCKING_ITEM,
        UNSUPPORTED_DEVICE_ITEM,
        RECONNECTING_ITEM
    }
}
