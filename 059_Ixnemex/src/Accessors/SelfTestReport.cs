/*
 * Collects per-step results of a self-test, starting with an empty list rather than null.
 */
using System.Collections.Generic;

namespace Accessors
{
    class SelfTestReport
    {
        public SelfTestReport()
        {
            Results = new List<StepResult>();
        }

        public List<StepResult> Results { get; set; }
    }
}
