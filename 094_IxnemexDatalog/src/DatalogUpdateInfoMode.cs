using System.Linq;

//DatalogUpdateInfoMode.cs
namespace Ixnemex.Datalog
{
    /// <summary>
    /// Mode to indicate if Snapshot request is returning all data (Full) or just the values that
    /// changed during duration from callback to snapshot request (Partial).
    /// </summary>
    public enum DatalogUpdateInfoMode
    {
        /// <summary>
        /// Snapshot contains values that changed as client awaits snapshot.
        /// </summary>
        Partial,

        /// <summary>
        /// Snapshot contains all values.
        /// </summary>
        Full
    }
}
