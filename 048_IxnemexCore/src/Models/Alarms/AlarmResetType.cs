namespace Ixnemex.Core.Models
{
    /// <summary>
    /// A way an active alarm may be reset, as listed in the "allowedmanualresets" attribute.
    /// </summary>
    public enum AlarmResetType
    {
        Manual,
        Auto,
        AutomaticImmediately,
        AutomaticSwitchFalse,
        AutomaticSwitchTrue,
        ConfirmedPermanentProcessFinished,
    }
}
