//DatalogUpdateMode.cs
namespace Ixnemex.Datalog
{
    /// <summary>
    /// Mode of the DatalogUpdate object
    /// </summary>
    public enum DatalogUpdateMode
    {
        /// <summary>
        /// Initiates a Full update
        /// </summary>
        Start,

        /// <summary>
        /// Value type update
        /// </summary>
        Data,

        /// <summary>
        /// Finishes a Full Update
        /// </summary>
        Stop
    }
}
