/*
 * Carries the failed URL, the frame name, the status code and the cancel flag of a browser
 * navigation error, as WebBrowserEventSink fills them.
 */
using System;

namespace Ixnemex.Best.Common.UI.Controls;

public class WebBrowserNavigateErrorEventArgs : EventArgs
{
    private string url;
    private string frame;
    private int statusCode;
    private bool cancel;

    public WebBrowserNavigateErrorEventArgs(string url, string frame, int statusCode, bool cancel)
    {
        this.url = url;
        this.frame = frame;
        this.statusCode = statusCode;
        this.cancel = cancel;
    }

    public string Url
    {
        get { return url; }
        set { url = value; }
    }

    public string Frame
    {
        get { return frame; }
        set { frame = value; }
    }

    public int StatusCode
    {
        get { return statusCode; }
        set { statusCode = value; }
    }

    /// <summary>
    /// Cancel starts as the browser's flag at the time of the error. Writes to any property change
    /// only this object, since nothing here copies them back to the browser.
    /// </summary>
    public bool Cancel
    {
        get { return cancel; }
        set { cancel = value; }
    }
}
