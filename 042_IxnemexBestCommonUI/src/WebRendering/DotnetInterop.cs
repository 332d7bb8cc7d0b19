/*
 * Registers itself with a WebView2 page as the script host object "dotnetInterop" and injects a
 * script that posts 'jsready' on each new document. Each invokeAction call from script waits 300
 * ms, then passes its data to the listener.
 */
using System.Runtime.InteropServices;
using Microsoft.Web.WebView2.Wpf;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.UI.WebRendering
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DotnetInterop
    {
        public DotnetInterop(IWebViewListener listener, WebView2 webView)
        {
            this.Listener = listener;
            webView.CoreWebView2.AddHostObjectToScript("dotnetInterop", this);
            var script = webView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync("window.chrome.webview.postMessage('jsready')");
        }
        public IWebViewListener Listener { get; set; }
        public async void invokeAction(string data)
        {
            await Task.Delay(300);
            Listener.invokeAction(data);
        }
    }
}
