namespace Ixnemex.Best.Common.UI.Common
{
    /// <summary>
    /// Messenger tokens of the common controls.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// A GenericMessage&lt;bool&gt; on this token shows (true) or hides (false) the web view's clone image.
        /// </summary>
        public const string WebView_ShowClone = nameof(WebView_ShowClone);
    }
}
