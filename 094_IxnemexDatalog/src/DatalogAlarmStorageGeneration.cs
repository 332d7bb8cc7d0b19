namespace Ixnemex.Datalog
{
    /// <summary>
    /// Storage layout generations for alarms; Current names the one in use now.
    /// </summary>
    public enum DatalogAlarmStorageGeneration
    {
        Generation1 = 1,
        Generation2 = 2,

        /// <summary>
        /// Alarms stored as one chunk of the device's alarm stack; a newer level supersedes the
        /// earlier levels of the same alarm.
        /// </summary>
        AlarmStackChunk = 3,

        /// <summary>
        /// Current is an alias with the same value as Generation2; point it at a newer generation
        /// when one is added.
        /// </summary>
        Current = Generation2
    }
}
