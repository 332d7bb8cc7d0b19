//SelectingDatalogEvent.cs
namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// Event delegate to notify the subscriber as datalog source is going to be loaded.
    /// </summary>
    /// <param name="sender">The selector that notifies the event.</param>
    /// <param name="args">The event result of the list of the log source names that are needed to be loaded</param>
    public delegate void SelectingDatalogEvent(object sender, SelectingDatalogEventargs args);
}
