namespace teldetor.Droid
{
    /// <summary>
    /// Interface that defines dispose method for reactive events.
    /// </summary>
    public interface IAdapterListenersDisposable
    {
        /// <summary>
        /// Called to dispose the reactive subscriptions an adapter holds.
        /// </summary>
        void DisposeListeners();
    }

}
