/*
 * Subscribes to the COM DWebBrowserEvents2 connection point of a WPF WebBrowser's ActiveX instance
 * and turns its NavigateError callbacks into a .NET NavigateError event. The constructor connects
 * at once. Disconnect unadvises, and calling it a second time throws. Refresh navigates the
 * browser again to whatever Uri was stored last.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Controls;

namespace Ixnemex.Best.Common.UI.Controls;

public class WebBrowserEventSink
{
    private IConnectionPoint ConnectionPoint;
    private ComEventSink m_Helper;
    private WebBrowser webBrowser;
    private Uri m_Uri;

    /// <summary>
    /// Int32.MaxValue marks the not-connected state, and Advise replaces it with the real cookie.
    /// </summary>
    private Int32 m_AdviseCookie = Int32.MaxValue;

    public WebBrowserEventSink(WebBrowser webBrowser)
    {
        this.webBrowser = webBrowser;

        if (m_AdviseCookie != Int32.MaxValue)
            throw new InvalidOperationException();

        // ActiveXInstance is non-public, so it is read through reflection and cast to the
        // connection point container.
        IConnectionPointContainer cpc = (IConnectionPointContainer)(webBrowser.GetType()
          .InvokeMember("ActiveXInstance",
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance |
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        webBrowser, new object[] { }));

        Guid g = typeof(DWebBrowserEvents2).GUID;
        cpc.FindConnectionPoint(ref g, out ConnectionPoint);
        m_Helper = new ComEventSink(this);
        ConnectionPoint.Advise(m_Helper, out m_AdviseCookie);
    }

    public Uri Uri
    {
        set { m_Uri = value; }
        get { return m_Uri; }
    }

    public void Disconnect()
    {
        if (m_AdviseCookie == Int32.MaxValue)
            throw new InvalidOperationException();

        ConnectionPoint?.Unadvise(m_AdviseCookie);
        m_AdviseCookie = Int32.MaxValue;
        ConnectionPoint = null;
    }

    public void Refresh()
    {
        this.webBrowser.Navigate(this.Uri);
    }

    public event WebBrowserNavigateErrorEventHandler NavigateError;

    protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
    {
        NavigateError?.Invoke(this, e);
    }

    /// <summary>
    /// Deriving from StandardOleMarshalObject makes COM calls marshal through the standard OLE
    /// marshaller rather than the free-threaded one.
    /// </summary>
    private class ComEventSink : StandardOleMarshalObject, DWebBrowserEvents2
    {
        private WebBrowserEventSink parent;

        public ComEventSink(WebBrowserEventSink parent)
        {
            this.parent = parent;
        }

        public void NavigateError(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp,
            [In] ref object url,
            [In] ref object frame,
            [In] ref object statusCode,
            [In, Out] ref bool cancel)
        {
            // The COM arguments arrive as objects and are cast to string and int, while cancel is
            // copied by value into the new args.
            parent.OnNavigateError(new WebBrowserNavigateErrorEventArgs((string)url,
                (string)frame, (int)statusCode, cancel));
        }
    }
}
