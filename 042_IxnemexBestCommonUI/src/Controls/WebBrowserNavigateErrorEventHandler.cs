/*
 * Defines the handler signature for WebBrowserNavigateErrorEventArgs events.
 */
namespace Ixnemex.Best.Common.UI.Controls
{
    public delegate void WebBrowserNavigateErrorEventHandler(object sender, WebBrowserNavigateErrorEventArgs e);
}
