//SourceUpdateStatus.cs
namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// Status carried by a source update while a new datalog is selected.
    /// </summary>
    public enum SourceUpdateStatus
    {
        /// <summary>
        /// New <see cref="IDatalog"/> (<see cref="Source"/>) has been selected and is the 
        /// active log source.
        /// </summary>
        Changed,

        /// <summary>
        /// Operation has started selecting a (new) <see cref="Source"/>.
        /// </summary>
        Changing
    }
}
