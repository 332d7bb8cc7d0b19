using System.Net;
using Markdig;

namespace teldetor.ViewModels
{
    /// <summary>
    /// Turns an alarm or parameter help text (markdown) into the HTML page the markdown screen shows,
    /// headed by its title.
    /// </summary>
    public static class MarkdownUtility
    {
        public static string AlarmHelpMarkdownToHtml(string markdown, string title)
        {
            var body = Markdown.ToHtml(markdown ?? string.Empty);
            var heading = string.IsNullOrEmpty(title) ? string.Empty : $"<h2>{WebUtility.HtmlEncode(title)}</h2>";
            return $"<html><head><meta charset=\"utf-8\"/></head><body>{heading}{body}</body></html>";
        }
    }
}
