namespace Ixnemex.Best.Common.Extension
{
    /// <summary>
    /// What a firmware update reconnects with: no password of its own, so the project's connect
    /// password is used.
    /// </summary>
    internal static class ReconnectDefaults
    {
        public const string Value = null;
    }
}
