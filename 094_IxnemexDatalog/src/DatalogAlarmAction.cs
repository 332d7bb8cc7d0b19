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
        Missing = 4,

        // Names the product livelog decorators give the same two cases as the decorators here:
        // an alarm found on the first value after a connect, a new alarm, an alarm gone.
        InitialSet = PresentAtConnect,
        NotifySet = PresentAtConnect,
        UpdateIfExists = PresentAtConnect,
        ReacquireOnly = PresentAtConnect,
        Create = Set,
        Start = Set,
        End = Clear,
        Unset = Clear,

        // Names the product device-log processors and graphs use for actions of their own.
        None = 5,
        NA = 6,
        Undefined = 7,
        Activate = 8,
        Activated = 9,
        Ack = 10,
        Acknowledged = 11,
        Delete = 12,
        GoingActive = 13,
        Informational = 14,
        InitiateManual = 15,
        StopManual = 16,
        Injection = 17,
        InjectionIgnored = 18,
        Modified = 19,
        Mute = 20,
        Reset = 21,
        StackingDown = 22,
        On = 23,
        Off = 24,
        OffAck = 25
    }
}
