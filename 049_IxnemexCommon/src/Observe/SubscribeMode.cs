namespace Ixnemex.Common.Observe
{
    /// <summary>
    /// OneSubject only adds the observer; Init (and the names that mean the same) also pushes the
    /// current value to it at once.
    /// </summary>
    public enum SubscribeMode
    {
        OneSubject,
        Init,
        OnValue = Init,
        SnapShot = Init,
        NotifyAndSubscribeForNext = Init,
        EmitLastValue = Init
    }
}
