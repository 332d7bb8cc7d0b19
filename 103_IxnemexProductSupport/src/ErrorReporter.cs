using System;
using System.Diagnostics;
using Ixnemex.Core.Models;

namespace Ixnemex.ProductSupport
{
    /// <summary>
    /// Reports mapping errors of a product to the trace output.
    /// </summary>
    public class ErrorReporter : IError
    {
        public void Report(Exception e, ErrorImportance importance)
        {
            Trace.WriteLine($"[{importance}] {e}");
        }
    }
}
