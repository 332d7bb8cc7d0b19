/*
 * Turns the help assistant's Markdown answers into HTML for display and into plain text for
 * reading aloud. ToHtml splits the text into blank-line paragraphs and renders each as a list, a
 * lead-in plus a list, or lines joined by breaks, passing text through Inline. Inline encodes the
 * text before applying the link, bold and italic patterns, so only the tags those patterns add
 * become markup. ToSpeech reuses the Link pattern to strip the same Markdown line by line.
 */
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Best.Core.Help;

/// <summary>Renders the help model's steps/tips/cautions Markdown: escaped text, **bold**, *italic*, [links](/route), and list lines.</summary>
public static partial class HelpMarkdown
{
    /// <summary>Converts Markdown to the HTML shown in the surface; one call per message body.</summary>
    public static string ToHtml(string markdown)
    {
        if (string.IsNullOrWhiteSpace(markdown))
        {
            return string.Empty;
        }
        var html = new StringBuilder();
        // After CRLF normalisation, three newlines leave a leading empty line in the next
        // paragraph, which the empty-line filter below drops.
        foreach (var paragraph in markdown.Replace("\r\n", "\n").Split("\n\n", System.StringSplitOptions.RemoveEmptyEntries))
        {
            var lines = paragraph.Split('\n').Where(l => l.Length > 0).ToList();
            if (lines.Count > 0 && lines.All(l => l.StartsWith("- ", System.StringComparison.Ordinal)))
            {
                html.Append("<ul>").Append(string.Concat(lines.Select(l => "<li>" + Inline(l[2..]) + "</li>"))).Append("</ul>");
                continue;
            }
            var firstList = lines.FindIndex(l => l.StartsWith("- ", System.StringComparison.Ordinal));
            // A lead-in before bullets, e.g. "Do this:\n- Open\n- Save", gives firstList 1: a
            // paragraph "Do this:" then a two-item list. Bullets mixed with plain lines fall
            // through and keep their literal "- ".
            if (firstList > 0 && lines.Skip(firstList).All(l => l.StartsWith("- ", System.StringComparison.Ordinal)))
            {
                html.Append("<p>").Append(string.Join("<br>", lines.Take(firstList).Select(Inline))).Append("</p>");
                html.Append("<ul>").Append(string.Concat(lines.Skip(firstList).Select(l => "<li>" + Inline(l[2..]) + "</li>"))).Append("</ul>");
                continue;
            }
            html.Append("<p>").Append(string.Join("<br>", lines.Select(l => Inline(l.TrimEnd())))).Append("</p>");
        }
        return html.ToString();
    }

    /// <summary>Reads a Markdown answer aloud: the headline, then the steps without their list markers or Markdown.</summary>
    public static string ToSpeech(string markdown)
    {
        if (string.IsNullOrWhiteSpace(markdown))
        {
            return string.Empty;
        }
        var speech = new StringBuilder();
        foreach (var raw in markdown.Replace("\r\n", "\n").Split('\n'))
        {
            var line = raw.Trim();
            if (line.Length == 0)
            {
                continue;
            }
            if (line.StartsWith("- ", System.StringComparison.Ordinal))
            {
                line = line[2..];
            }
            // "- Open **Settings > Users**" becomes "Open Settings, Users." once the marker and
            // bold signs go, the arrow becomes a pause and a full stop is added.
            line = Link().Replace(line, "$1");
            line = line.Replace("**", string.Empty).Replace(" · ", ", ").Replace("*", string.Empty).Replace(" > ", ", ").Trim();
            if (line.Length == 0)
            {
                continue;
            }
            speech.Append(line);
            // A sentence needs terminal punctuation for the reader's pause.
            if (!".!?:".Contains(line[^1]))
            {
                speech.Append('.');
            }
            speech.Append(' ');
        }
        return speech.ToString().TrimEnd();
    }

    private static string Inline(string text)
    {
        var html = WebUtility.HtmlEncode(text);
        html = Link().Replace(html, m =>
        {
            // The pattern runs on encoded text, so the target is decoded for the checks and
            // encoded again for the attribute; the link text stays encoded.
            var target = WebUtility.HtmlDecode(m.Groups[2].Value);
            // Only application-relative routes: a manual must never be able to plant an off-site or scripted link.
            return target.StartsWith('/') && !target.StartsWith("//", System.StringComparison.Ordinal) && !target.StartsWith("/\\", System.StringComparison.Ordinal) && !target.Contains(':')
                ? $"<a href=\"{WebUtility.HtmlEncode(target)}\" class=\"help-assistant-link\">{m.Groups[1].Value}</a>"
                : m.Groups[1].Value;
        });
        html = Bold().Replace(html, "<strong>$1</strong>");
        html = Italic().Replace(html, "<em>$1</em>");
        return html;
    }

    [GeneratedRegex(@"\[([^\]]+)\]\(([^)\s]+)\)")]
    private static partial Regex Link();
    [GeneratedRegex(@"\*\*(.+?)\*\*")]
    private static partial Regex Bold();
    /// <summary>
    /// A lone asterisk touching another asterisk or a word character never italicises, so "a*b"
    /// stays literal; Bold must run first, or "**x**" would become an italic "*x*".
    /// </summary>
    [GeneratedRegex(@"(?<![*\w])\*(?!\s)(.+?)(?<!\s)\*(?![*\w])")]
    private static partial Regex Italic();
}
