namespace Ixnemex.Datalog
{
    /// <summary>
    /// Explicit values keep the numeric codes stable if members are reordered.
    /// </summary>
    public enum DatalogAlarmAction
    {
        SetWithoutDuration = 0,
        Set = 1,
        Clear = 2,
        PresentAtConnect = 3,
        Missing = 4
    }
}
