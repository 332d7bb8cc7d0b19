namespace Ixnemex.Best.Common.UI.WebRendering
{
    /// <summary>
    /// Receives action names sent back from the web view, usually one of the WebViewActions
    /// constants. The lower-case method name is part of the contract and must stay as is.
    /// </summary>
    public interface IWebViewListener
    {
        /// <summary>
        /// Called after an action is invoked.
        /// </summary>
        void invokeAction(string action);
    }

    /// <summary>
    /// Message names the web page sends to the host. Each value must match the string the script
    /// posts exactly, so renaming a value breaks the bridge on that side.
    /// </summary>
    public static class WebViewActions
    {
        /// <summary>
        /// ScriptMessageHandler Message name for WKNavigationDelegate.didFinish(Browser, WKNavigation)
        /// </summary>
        public const string FinishedNavigation = "DidFinishNavigation";

        /// <summary>
        /// ScriptMessageHandler Message name for WKNavigationDelegate.didFail(Browser, WKNavigation, Integer, String)
        /// </summary>
        public const string DidReceiveError = "DidReceiveError";

        /// <summary>
        /// JS bridge method to open correct dialog on tap of overview parameter.
        /// </summary>
        public const string OverviewParameterTapped = "OverviewParameterTapped";

        /// <summary>
        /// JS bridge method to open correct dialog on tap of alarm.
        /// </summary>
        public const string AlarmTapped = "AlarmTapped";

        /// <summary>
        /// JS bridge method to toggle navigation menu.
        /// </summary>
        public const string MenuTapped = "MenuTapped";

        /// <summary>
        /// JS bridge method to navigate back in navigation history on tap back button in header.
        /// </summary>
        public const string NavigateBackTapped = "NavigateBackTapped";

        /// <summary>
        /// JS bridge method to open edit dialog of overview parameter.
        /// </summary>
        public const string EditIconTapped = "EditIconTapped";

        /// <summary>
        /// JS bridge method to open alarm clear idalog.
        /// </summary>
        public const string ClearAlarmTapped = "ClearAlarmTapped";


        /// <summary>
        /// JS bridge method to open OverviewParameterDetailsTapped dialog.
        /// </summary>
        public const string OverviewParameterDetailsTapped = "OverviewParameterDetailsTapped";
    }
}
