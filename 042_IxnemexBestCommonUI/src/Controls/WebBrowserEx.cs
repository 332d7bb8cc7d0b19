/*
 * Adds an attached Html string to WebBrowser that renders its content through NavigateToString
 * each time the value changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ixnemex.Best.Common.UI.Controls;

public static class WebBrowserEx
{
    #region Html Dependency Property

    public static readonly DependencyProperty HtmlProperty = DependencyProperty.RegisterAttached(
      "Html", typeof(string), typeof(WebBrowserEx), new FrameworkPropertyMetadata(OnHtmlChanged));

    [System.Windows.AttachedPropertyBrowsableForType(typeof(WebBrowser))]
    public static string GetHtml(WebBrowser d)
    {
        return (string)d.GetValue(HtmlProperty);
    }

    public static void SetHtml(WebBrowser d, string value)
    {
        d.SetValue(HtmlProperty, value);
    }

    static void OnHtmlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        WebBrowser webBrowser = d as WebBrowser;
        // When the property is set on anything other than a WebBrowser, the value is stored but
        // nothing is rendered.
        if (webBrowser == null)
            return;

        string html = e.NewValue as string;
        // Null or empty text is replaced by a single space, so clearing Html still navigates and
        // replaces the previous content.
        webBrowser.NavigateToString(string.IsNullOrEmpty(html) ? " " : html);
    }

    #endregion Html Dependency Property
}
