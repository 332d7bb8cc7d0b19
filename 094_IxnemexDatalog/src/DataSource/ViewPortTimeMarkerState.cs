//ViewPortTimeMarkerState.cs
namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// How the view port cursor is placed on the time axis.
    /// </summary>
    public enum ViewPortTimeMarkerState
    {
        /// <summary>
        /// The cursor state not defined.
        /// </summary>
        None,

        /// <summary>
        /// The cursor is fixed by the instruction of the client.
        /// </summary>
        FixedTime,

        /// <summary>
        /// The cursor follows the most recent log time.
        /// </summary>
        LatestTime
    }
}
