//ViewPortWindowState.cs
namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// How the view port window behaves as the log grows; None means no state has been chosen yet.
    /// </summary>
    public enum ViewPortWindowState
    {
        /// <summary>
        /// The window state is not set yet.
        /// </summary>
        None,

        /// <summary>
        /// The window has a fixed size and time scope.
        /// </summary>
        Fixed,

        /// <summary>
        /// The window will shrinking or flow with the log time.
        /// </summary>
        Flow,

        /// <summary>
        /// The window will shrinking or flow with the log time, but will not exceed the scale of total time of log.
        /// </summary>
        Full
    }
}
