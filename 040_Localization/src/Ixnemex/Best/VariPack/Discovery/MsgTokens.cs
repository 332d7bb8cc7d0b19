namespace Ixnemex.Best.VariPack.Discovery
{
    /// <summary>
    /// Messenger tokens between the discovery dialogs and their view models.
    /// </summary>
    internal static class MsgTokens
    {
        public const string WindowClose = nameof(WindowClose);
        public const string DialogResult = nameof(DialogResult);
    }

    /// <summary>
    /// Notification texts the discovery dialogs check.
    /// </summary>
    internal static class NotificationType
    {
        public const string Save = nameof(Save);
    }
}
