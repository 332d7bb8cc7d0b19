/*
 * Renders bound text as Markdown into a WPF FlowDocument using Markdig and its WPF renderer, and
 * builds a new pipeline with the supported extensions on every conversion. ToFlowDocument can also
 * be called directly with any pipeline, and it falls back to a default pipeline when none is
 * given.
 */
using Markdig;
using Markdig.Renderers;
using Markdig.Syntax;
using Markdig.Wpf;
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;

namespace Ixnemex.Best.Common.UI.Converters;

public class TextToFlowDocumentConverter : DependencyObject, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value == null) return null;

        // Each run of two or more CRLF pairs gets a zero-width joiner entity and two spaces put in
        // front of it. Example: "a\r\n\r\nb" becomes "a&#8205;  \r\n\r\nb". Blank lines made of
        // bare LF are not matched.
        var markdown = Regex.Replace($"{value}", @"((?:\r\n){2,})", "&#8205;  $1", RegexOptions.Multiline);
        var pipeline = new MarkdownPipelineBuilder().UseSupportedExtensions().Build();
        return ToFlowDocument(markdown, pipeline);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public static FlowDocument ToFlowDocument(string markdown, MarkdownPipeline pipeline = null)
    {
        if (markdown == null) throw new ArgumentNullException(nameof(markdown));
        var flowDocument = new FlowDocument();
        pipeline ??= new MarkdownPipelineBuilder().Build();
        var renderer = new WpfRenderer(flowDocument);
        // Setup must come before Render so that the pipeline's extensions can register with this
        // renderer.
        pipeline.Setup(renderer);
        var document = Markdig.Markdown.Parse(markdown, pipeline);
        renderer.Render(document);
        return flowDocument;
    }
}
