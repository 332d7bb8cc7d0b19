namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    ///  Possible states a session can have. Starts with <see cref="Started"/> ends with <see cref="Stopped"/>.
    /// </summary>
    public enum SessionState
    {
        /// <summary>
        /// The session was started.
        /// </summary>
        Started,
        /// <summary>
        /// A connection could be established to the logic device that is associated with this session.
        /// </summary>
        Connected,
        /// <summary>
        /// Challenge and unlock feature communication was initiated.
        /// </summary>
        Unlocking,
        /// <summary>
        /// Challenge and unlock feature communication failed.
        /// </summary>
        UnlockFailed,
        /// <summary>
        /// An extension operation is being executed on this session.
        /// </summary>
        Operation,
        /// <summary>
        /// The session has ended.
        /// </summary>
        Stopped,
        /// <summary>
        /// An unsupported device was connected.
        /// </summary>
        UnsupportedDevice
    }
}
