/*
 * Lets a RichTextBox's Document be supplied through binding, either as a ready FlowDocument or as
 * XAML text parsed with XamlReader. Each change callback casts the target to RichTextBox and
 * replaces its whole Document. If that throws, it installs an empty FlowDocument instead. The two
 * properties are independent: neither updates the other, and edits made in the box are not written
 * back to either one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Ixnemex.Best.Common.UI.Extensions
{
    public class RichTextBoxExtension : DependencyObject
    {
        public static readonly DependencyProperty DocumentXamlProperty =
            DependencyProperty.RegisterAttached("DocumentXaml", typeof(string), typeof(RichTextBoxExtension),
                new FrameworkPropertyMetadata((PropertyChangedCallback)OnDocumentXamlChanged));

        public static readonly DependencyProperty DocumentFlowProperty =
            DependencyProperty.RegisterAttached("DocumentFlow", typeof(FlowDocument), typeof(RichTextBoxExtension),
                new FrameworkPropertyMetadata((PropertyChangedCallback)OnDocumentFlowChanged));

        public static string GetDocumentXaml(DependencyObject obj)
        {
            return (string)obj.GetValue(DocumentXamlProperty);
        }

        public static void SetDocumentXaml(DependencyObject obj, string? value)
        {
            obj.SetValue(DocumentXamlProperty, value);
        }

        public static FlowDocument GetDocumentFlow(DependencyObject obj)
        {
            return (FlowDocument)obj.GetValue(DocumentFlowProperty);
        }

        public static void SetDocumentFlow(DependencyObject obj, FlowDocument value)
        {
            obj.SetValue(DocumentFlowProperty, value);
        }

        private static void OnDocumentFlowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast sits outside the try, so attaching this to a non-RichTextBox throws instead
            // of falling back.
            var textbox = (RichTextBox)d;

            var value = GetDocumentFlow(textbox);

            try
            {
                // Any exception from the assignment leaves the box with a fresh empty document
                // instead of its previous one.
                textbox.Document = value;
            }
            catch (Exception)
            {
                textbox.Document = new FlowDocument();
            }

        }

        private static void OnDocumentXamlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textbox = (RichTextBox)d;

            var value = GetDocumentXaml(textbox);

            try
            {
                // Null text, malformed XAML, or a root element that is not a FlowDocument all end
                // in the catch below.
                textbox.Document = (FlowDocument)XamlReader.Parse(value);
            }
            catch (Exception)
            {
                textbox.Document = new FlowDocument();
            }

        }
    }
}
