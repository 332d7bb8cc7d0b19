/*
 * Holds one alarm cause's text id and its ordered diagnostic step ids, turning null input into
 * empty values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ProductSupport.Model
{
    public class AlarmCause
    {
        public AlarmCause(string causeTextId, IEnumerable<string> diagnosticsStepTextIds)
        {
            CauseTextId = causeTextId ?? string.Empty;
            // Null or empty step ids are dropped, and the rest are copied into a list at
            // construction.
            DiagnosticsStepTextIds = (diagnosticsStepTextIds ?? Array.Empty<string>()).Where(d => !string.IsNullOrEmpty(d)).ToList();
        }

        public string CauseTextId { get; }
        public IEnumerable<string> DiagnosticsStepTextIds { get; }
    }
}
