namespace Ixnemex.Best.Services;

/// <summary>
/// The state of the update event that hopefully can be used to speed up the UI.
/// </summary>
public enum LoggedAlarmsEventState
{
		/// <summary>
		/// The start processing
		/// </summary>
		StartProcessing,
		
		/// <summary>
		/// The done processing
		/// </summary>
		DoneProcessing,
		
		/// <summary>
		/// The incremental update
		/// </summary>
		IncrementalUpdate
}
