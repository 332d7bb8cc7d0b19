/*
 * Converts alarm severities to a coarser active/inactive scale and renders an alarm's description,
 * causes and diagnostic steps as Markdown help text. Each text id passes through a caller-supplied
 * lookup before it is written. The builder first assembles lines with a StringBuilder, then
 * rewrites single line breaks so each line keeps its own line when rendered.
 * HasAlarmHelpAsMarkdown tells callers whether that output would have any content.
 */
using System;
using System.Linq;
using System.Text;
using Ixnemex.Alarms.Models;
using Ixnemex.Common;
using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport.Model
{
    public static class AlarmDataExtensions
    {
        /// <summary>
        /// The four not-active variants all collapse to Inactive; any unlisted value throws
        /// ArgumentException.
        /// </summary>
        internal static AlarmDataSeverity ToAlarmDataSeverity(this AlarmSeverity status)
        {
            switch (status)
            {
                case AlarmSeverity.Inactive:
                case AlarmSeverity.NotActiveWarning:
                case AlarmSeverity.NotActiveCritical:
                case AlarmSeverity.NotActiveFault:
                    return AlarmDataSeverity.Inactive;
                case AlarmSeverity.Warning:
                    return AlarmDataSeverity.Warning;
                case AlarmSeverity.Critical:
                    return AlarmDataSeverity.Critical;
                case AlarmSeverity.Fault:
                    return AlarmDataSeverity.Fault;
                default:
                    throw new ArgumentException(nameof(status));
            }
        }

        internal static bool IsActive(this AlarmDataSeverity status) => status != AlarmDataSeverity.Inactive;

        public static bool HasAlarmHelpAsMarkdown(this Alarm alarm) => 
            !string.IsNullOrWhiteSpace(alarm.DetailDescription) || alarm.Causes.Any();

        public static string GetAlarmHelpAsMarkdown(this Alarm alarm, Func<string, string> textLookupFunc)
        {
            // Falls back to the raw id when there is no lookup or the lookup returns null, and to
            // an empty string when the id is null too.
            string GetText(string textId) => textLookupFunc?.Invoke(textId) ?? textId ?? string.Empty;

            var sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(alarm.DetailDescription))
            {
                sb.Append(GetText(alarm.DetailDescription));

                // Two line breaks leave a blank line, so the causes heading starts a new Markdown
                // block.
                if (alarm.Causes.Count() > 0)
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }
            }

            if (alarm.Causes.Any())
            {
                sb.AppendLine("### " + Properties.Resources.ALARM_POSSIBLE_CAUSES_STRING);

                var i = 1;

                var multipleCauses = alarm.Causes.Count() > 1;
                // Nested steps are indented to the width of the parent marker: "1. " is three
                // characters and "* " is two.
                var indentSpace = multipleCauses ? "   " : "  ";

                foreach (var cause in alarm.Causes)
                {
                    var causeLine = GetText(cause.CauseText);
                    if (multipleCauses)
                    {
                        sb.AppendLine($"{i++}. {causeLine}");
                    }
                    else
                    {
                        sb.AppendLine($"* {causeLine}");
                    }

                    var j = 1;
                    // Steps are numbered only when a cause has more than one; a single step gets a
                    // bullet.
                    var multipleDiagChecks = cause.DiagnosticsSteps.Select(ds => ds.DiagnosticsStepText).Count() > 1;
                    foreach (var item in cause.DiagnosticsSteps.Select(ds => ds.DiagnosticsStepText))
                    {
                        var text = GetText(item);
                        if (multipleDiagChecks)
                        {
                            sb.AppendLine($"{indentSpace}{j++}. {text}");
                        }
                        else
                        {
                            sb.AppendLine($"{indentSpace}* {text}");
                        }
                    }
                }
            }

            // Glue lonly lines together since the markdown standard requires an empty line between paragraphs.
            var data = sb.ToString().Replace("\r", "");
            // A lone newline not already preceded by two spaces becomes a Markdown hard break:
            // "a\nb" turns into "a  \nb", while "a\n\nb" stays as is.
            var gluedLines = System.Text.RegularExpressions.Regex.Replace(data, @"(?<!\n|\s\s)\n(?!\n)", "  \n", System.Text.RegularExpressions.RegexOptions.Multiline);            
            return gluedLines;
        }
    }
}
