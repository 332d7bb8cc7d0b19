/*
 * Builds the content of a help dialog from messenger requests: an alarm request becomes an HTML
 * string in Document, and a help request becomes a FlowDocument rendered from Markdown text in
 * DocumentFlow. Both handlers are registered in the constructor under the empty-string token, so
 * they receive only messages sent with that token. The alarm path wraps descriptions and cause
 * lines in HTML-encoded paragraphs and lays out the causes per severity as tables, with their
 * diagnostic steps in bordered cells. Closing, through the command or through Cleanup, unregisters
 * the alarm handler and sends a notification on the parent's close-dialog token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Documents;
using App.Bindings;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Converters;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Properties;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    ///     View model for a help dialog.
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    public class HelpDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the HTML markup built by OnRequestedAlarmInfo; it stays null until an alarm
        /// request arrives.
        /// </summary>
        private string document;
        /// <summary>
        /// Set from Markdown help text by CreateDocument and separate from document, so a view can
        /// bind to either one.
        /// </summary>
        private FlowDocument documentFlow;

        /// <summary>
        ///     Initializes a new instance of the <see cref="HelpDialogViewModel" /> class.
        /// </summary>
        public HelpDialogViewModel()
        {
            // With the token string.Empty, only messages sent with that same token reach these
            // handlers, and this instance is passed back as the handler's first argument.
            Messenger.Register<HelpDialogViewModel, AlarmDialogMessage, string>(
                this, string.Empty, RequestedAlarmInfo);

            Messenger.Register<HelpDialogViewModel, HelpDialogMessage, string>(
                this, string.Empty, RequestedHelpInfo);

            // Cleanup also calls OnClose, so closing by command and cleaning up take the same
            // path.
            CloseCommand = new RelayCommand(OnClose);
        }

        /// <summary>
        ///     Gets the document text.
        /// </summary>
        /// <value>
        ///     The document text.
        /// </value>
        public string Document
        {
            get => document;
            private set
            {
                // Strings compare by value here, so rebuilding identical markup raises no
                // PropertyChanged.
                if (value != document)
                {
                    document = value;
                    RaisePropertyChanged(nameof(Document));
                }
            }
        }

        /// <summary>
        ///     Gets the document in flow form.
        /// </summary>
        /// <value>
        ///     The document flow.
        /// </value>
        public FlowDocument DocumentFlow
        {
            get => documentFlow;
            set
            {
                // FlowDocument compares by reference, so assigning a newly converted document
                // always notifies, even when its content is the same.
                if (value != documentFlow)
                {
                    documentFlow = value;
                    RaisePropertyChanged(nameof(DocumentFlow));
                }
            }
        }

        /// <summary>
        ///     Gets the close command.
        /// </summary>
        /// <value>
        ///     The close command.
        /// </value>
        public RelayCommand CloseCommand { get; private set; }

        /// <summary>
        ///     Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            OnClose();
        }

        /// <summary>
        ///     Adds a tag.
        /// </summary>
        /// <param name="value">The indention.</param>
        /// <param name="content">The content.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns></returns>
        private static string AddTag(string value, string content, string attributes)
        {
            // Null prefix, attributes or content become empty strings, and only the content is
            // HTML-encoded while the attributes are inserted raw; for example AddTag("  ", "A<B",
            // "class='x'") gives "  <p class='x'>A&lt;B</p>".
            return (value ?? string.Empty) + "<p " + (attributes ?? string.Empty) + ">" + WebUtility.HtmlEncode(content ?? string.Empty) +
                   "</p>";
        }

        /// <summary>
        ///     Indents the specified value.
        /// </summary>
        /// <param name="value">The indention.</param>
        /// <param name="content">The content.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns></returns>
        private static string Indent(string value, string content, string attributes)
        {
            var indention = value;
            // Empty or whitespace-only lines are dropped, so blank lines in the source text add no
            // empty paragraphs.
            var lines = (content ?? string.Empty).Split('\n').Where(s => !string.IsNullOrWhiteSpace(s));
            // Each remaining line becomes its own encoded paragraph, and the paragraphs are joined
            // by Environment.NewLine; for example "one\n\ntwo" gives two p elements, while null or
            // blank content gives an empty string.
            return string.Join(Environment.NewLine, lines.Select(d => (indention ?? string.Empty) + "<p " + (attributes ?? string.Empty) + ">" + WebUtility.HtmlEncode(d) + "</p>"));
        }

        /// <summary>
        ///     Called on requested help info.
        /// </summary>
        private void CreateDocument(string help)
        {
            // A new default Markdig pipeline is built on each call, and the whole help text is
            // read as Markdown.
            DocumentFlow = TextToFlowDocumentConverter.ToFlowDocument(help, new Markdig.MarkdownPipelineBuilder().Build());
        }

        /// <summary>
        ///     Called on requested alarm information.
        /// </summary>
        /// <param name="alarmType">The alarm type.</param>
        /// <param name="alarmSeverity">The selected alarm severity.</param>
        private void OnRequestedAlarmInfo(AlarmType alarmType, AlarmSeverity? alarmSeverity)
        {
            // All markup goes into this one builder in order, and the finished string replaces
            // Document only at the end.
            var stringBuilder = new StringBuilder();

            var head = stringBuilder.AppendLine("<span style='margin:2px;'>");
            var full = stringBuilder.AppendLine(AddTag("  ", alarmType.Description, "style='margin-left:1px; margin-right:1px;'"));

            // The detail description goes through Indent, so each of its lines becomes a separate
            // paragraph, while the description above stays a single paragraph.
            var body = stringBuilder.AppendLine(Indent("  ", alarmType.DetailDescription, "style='margin:2px'"));

            // If severity has not value
            IEnumerable<AlarmSeverity> severities = !alarmSeverity.HasValue
                ? alarmType.SeverityCauses.Where(d => d.Value != null && d.Value.Any()).Select(d => d.Key).ToList()
                : alarmType.SeverityCauses.Where(d => d.Key == alarmSeverity.Value && d.Value != null && d.Value.Any()).Select(d => d.Key).ToList();

            // Show all alarm wrtten causes within each severity level.
            foreach (var severity in severities)
            {
                // severities holds only keys whose cause list is non-null and non-empty: all of
                // them when no severity was requested, otherwise at most the requested one. ToList
                // fixes the set, so the Count() below counts a plain list.
                var severityname = string.Empty;

                // The heading names the severity only when several are shown; for example, two
                // severities with causes give two headings, each ending in " (" plus the severity
                // plus ")", while a single one gives the bare resource text.
                if (severities.Count() > 1)
                {
                    severityname = " (" + severity + ")";
                }

                stringBuilder.AppendLine(AddTag("  ", Resources.TextAlarmHelpHelpPossibleCauses + severityname, "style='margin: 2px; margin-top: 12px; margin-bottom: 2px;'"));

                // Each severity gets its own table, closed after its last cause.
                stringBuilder.AppendLine("<table style='margin: 5px; border-collapse: collapse;'>");

                foreach (AlarmTypeCause alarmTypeCause in alarmType.SeverityCauses[severity])
                {
                    // Null entries in the cause list are skipped without output.
                    if (alarmTypeCause == null)
                    {
                        continue;
                    }

                    // A cause without diagnostic steps is written as one encoded paragraph and is
                    // not split into lines.
                    if (alarmTypeCause.DiagnosticsSteps.Count == 0)
                    {
                        stringBuilder.AppendLine("<tr>" + AddTag(null, alarmTypeCause.CauseText, "style='margin:2px'") + "</tr>");
                        continue;
                    }

                    // With exactly one step, the cause lines are followed by one bordered cell
                    // that holds a single nested table.
                    if (alarmTypeCause.DiagnosticsSteps.Count == 1)
                    {
                        stringBuilder.AppendLine("<tr>");
                        stringBuilder.AppendLine(Indent("    ", alarmTypeCause.CauseText, "style='margin:2px'"));
                        stringBuilder.AppendLine("<td style='border: 1px solid #969696; padding-left: 1px; padding-right: 1px; vertical-align: text-top'>");
                        stringBuilder.AppendLine("<table style='border-collapse: collapse; vertical-align: text-top;'>");
                        stringBuilder.AppendLine(Indent("      ", alarmTypeCause.DiagnosticsSteps[0].DiagnosticsStepText, "style='margin:2px'"));
                        stringBuilder.AppendLine("</table>");
                        stringBuilder.AppendLine("</td>");
                        stringBuilder.AppendLine("</tr>");
                        continue;
                    }

                    // With two or more steps, all of them share one bordered cell, each in its own
                    // nested table.
                    stringBuilder.AppendLine("<tr>");
                    stringBuilder.AppendLine(Indent("    ", alarmTypeCause.CauseText, "style='margin:2px'"));
                    stringBuilder.AppendLine("<td style='border: 1px solid #969696; padding-left: 1px; padding-right: 1px; vertical-align: text-top'>");

                    foreach (AlarmTypeDiagnosticsStep diagnosticsStep in alarmTypeCause.DiagnosticsSteps)
                    {
                        stringBuilder.AppendLine("<table style='border-collapse: collapse; vertical-align: text-top;'>");
                        stringBuilder.AppendLine(Indent("      ", diagnosticsStep.DiagnosticsStepText, "style='margin:2px'"));
                        stringBuilder.AppendLine("</table>");
                    }

                    stringBuilder.AppendLine("</td>");
                    stringBuilder.AppendLine("</tr>");
                }

                stringBuilder.AppendLine("</table>");
            }

            // Closes the span opened at the start, after every severity table.
            stringBuilder.AppendLine("</span>");

            // The setter notifies only if the markup differs from the previous build.
            Document = stringBuilder.ToString();
        }

        /// <summary>
        ///     Called on close.
        /// </summary>
        private void OnClose()
        {
            // The token must match the empty-string token used at registration for the handler to
            // be removed.
            Messenger.Unregister<AlarmDialogMessage, string>(this, string.Empty);

            // The notification goes out on the dialogs' close token, on which the help dialog closes.
            var notificationMessage = Messenger.Send<NotificationMessage, string>(new NotificationMessage(nameof(OnClose)), ParentViewModel.CloseDialogToken);
        }

        /// <summary>
        ///     Received requested alarm information.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="message">The message.</param>
        private void RequestedAlarmInfo(HelpDialogViewModel sender, AlarmDialogMessage message)
        {
            // The severity may be null, in which case causes for every severity with entries are
            // shown.
            OnRequestedAlarmInfo(message.AlarmType, message.AlarmSeverity);
        }

        /// <summary>
        ///     Received requested help info.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="message">The message.</param>
        private void RequestedHelpInfo(HelpDialogViewModel sender, HelpDialogMessage message)
        {
            // The message text is passed on as Markdown and replaces DocumentFlow.
            CreateDocument(message.Message);
        }
    }
}
